namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class choose6TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public choose6TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties choose6Type to the given element name.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.choose6Type, sElementName, typeof(choose6Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public choose6Type First
		{
			get
			{
				// Throws when the list is empty.
				return (choose6Type)base._list[0];
			}
		}

		public choose6Type this[int i]
		{
			get
			{
				return (choose6Type)_list[i];
			}
		}

		public choose6Type AddNewchoose()
		{
			// The cast holds because the only registered description uses typeof(choose6Type).
			choose6Type oChoose= (choose6Type)AddNewObject(_listElementInfo.ElementName);
			return oChoose;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///choose6TypeList as parent calls choose6Type as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///choose6TypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call choose6TypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public choose6Type Newchoose()
		{
			// The result is not in the list until it is passed to Add.
			return (choose6Type)NewObject(_listElementInfo.ElementName);
		}
	}
}
