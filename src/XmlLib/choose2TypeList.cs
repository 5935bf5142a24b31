namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class choose2TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public choose2TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties choose2Type to the given element name.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.choose2Type, sElementName, typeof(choose2Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public choose2Type First
		{
			get
			{
				// Throws when the list is empty.
				return (choose2Type)base._list[0];
			}
		}

		public choose2Type this[int i]
		{
			get
			{
				return (choose2Type)_list[i];
			}
		}

		public choose2Type AddNewchoose()
		{
			// The cast holds because the only registered description uses typeof(choose2Type).
			choose2Type oChoose= (choose2Type)AddNewObject(_listElementInfo.ElementName);
			return oChoose;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///choose2TypeList as parent calls choose2Type as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///choose2TypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call choose2TypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public choose2Type Newchoose()
		{
			// The result is not in the list until it is passed to Add.
			return (choose2Type)NewObject(_listElementInfo.ElementName);
		}
	}
}
