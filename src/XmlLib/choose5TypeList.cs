namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class choose5TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public choose5TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties choose5Type to the given element name.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.choose5Type, sElementName, typeof(choose5Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public choose5Type First
		{
			get
			{
				// Throws when the list is empty.
				return (choose5Type)base._list[0];
			}
		}

		public choose5Type this[int i]
		{
			get
			{
				return (choose5Type)_list[i];
			}
		}

		public choose5Type AddNewchoose()
		{
			// The cast holds because the only registered description uses typeof(choose5Type).
			choose5Type oChoose= (choose5Type)AddNewObject(_listElementInfo.ElementName);
			return oChoose;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///choose5TypeList as parent calls choose5Type as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///choose5TypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call choose5TypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public choose5Type Newchoose()
		{
			// The result is not in the list until it is passed to Add.
			return (choose5Type)NewObject(_listElementInfo.ElementName);
		}
	}
}
