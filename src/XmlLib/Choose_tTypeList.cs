namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class Choose_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public Choose_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties the item type Choose_tType to the given element name, so one class can serve as
			// a list under any element name a parent picks.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Choose_tType, sElementName, typeof(Choose_tType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public Choose_tType First
		{
			get
			{
				// Throws when the list is empty.
				return (Choose_tType)base._list[0];
			}
		}

		public Choose_tType this[int i]
		{
			get
			{
				return (Choose_tType)_list[i];
			}
		}

		public Choose_tType AddNewChoose_t()
		{
			// The cast holds because the only registered description uses typeof(Choose_tType).
			Choose_tType oChoose_t= (Choose_tType)AddNewObject(_listElementInfo.ElementName);
			return oChoose_t;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///Choose_tTypeList as parent calls Choose_tType as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///Choose_tTypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call Choose_tTypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public Choose_tType NewChoose_t()
		{
			// The result is not in the list until it is passed to Add.
			return (Choose_tType)NewObject(_listElementInfo.ElementName);
		}
	}
}
