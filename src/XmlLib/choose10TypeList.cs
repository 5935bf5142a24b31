namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class choose10TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public choose10TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties choose10Type to the given element name.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.choose10Type, sElementName, typeof(choose10Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public choose10Type First
		{
			get
			{
				// Throws when the list is empty.
				return (choose10Type)base._list[0];
			}
		}

		public choose10Type this[int i]
		{
			get
			{
				return (choose10Type)_list[i];
			}
		}

		public choose10Type AddNewchoose()
		{
			// The cast holds because the only registered description uses typeof(choose10Type).
			choose10Type oChoose= (choose10Type)AddNewObject(_listElementInfo.ElementName);
			return oChoose;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///choose10TypeList as parent calls choose10Type as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///choose10TypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call choose10TypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public choose10Type Newchoose()
		{
			// The result is not in the list until it is passed to Add.
			return (choose10Type)NewObject(_listElementInfo.ElementName);
		}
	}
}
