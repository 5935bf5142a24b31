namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class Channel_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public Channel_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties the item type Channel_tType to the given element name, so one class can serve
			// as a list under any element name a parent picks.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Channel_tType, sElementName, typeof(Channel_tType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public Channel_tType First
		{
			get
			{
				// Throws when the list is empty, so check that it has an item before reading
				// First.
				return (Channel_tType)base._list[0];
			}
		}

		public Channel_tType this[int i]
		{
			get
			{
				return (Channel_tType)_list[i];
			}
		}

		public Channel_tType AddNewChannel_t()
		{
			// AddNewObject is given the element name of the single element description registered
			// in the constructor, so the object it returns is of that description's type.
			Channel_tType oChannel_t= (Channel_tType)AddNewObject(_listElementInfo.ElementName);
			return oChannel_t;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///Channel_tTypeList as parent calls Channel_tType as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///Channel_tTypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call Channel_tTypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public Channel_tType NewChannel_t()
		{
			// The result is not in the list until it is passed to Add.
			return (Channel_tType)NewObject(_listElementInfo.ElementName);
		}
	}
}
