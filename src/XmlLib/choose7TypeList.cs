namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class choose7TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public choose7TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties choose7Type to the given element name.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.choose7Type, sElementName, typeof(choose7Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public choose7Type First
		{
			get
			{
				// Throws when the list is empty.
				return (choose7Type)base._list[0];
			}
		}

		public choose7Type this[int i]
		{
			get
			{
				return (choose7Type)_list[i];
			}
		}

		public choose7Type AddNewchoose()
		{
			// The cast holds because the only registered description uses typeof(choose7Type).
			choose7Type oChoose= (choose7Type)AddNewObject(_listElementInfo.ElementName);
			return oChoose;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///choose7TypeList as parent calls choose7Type as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///choose7TypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call choose7TypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public choose7Type Newchoose()
		{
			// The result is not in the list until it is passed to Add.
			return (choose7Type)NewObject(_listElementInfo.ElementName);
		}
	}
}
