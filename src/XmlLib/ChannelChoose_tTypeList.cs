namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class ChannelChoose_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ChannelChoose_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties the item type ChannelChoose_tType to the given element name, so one class can
			// serve as a list under any element name a parent picks.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ChannelChoose_tType, sElementName, typeof(ChannelChoose_tType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public ChannelChoose_tType First
		{
			get
			{
				// Throws when the list is empty.
				return (ChannelChoose_tType)base._list[0];
			}
		}

		public ChannelChoose_tType this[int i]
		{
			get
			{
				return (ChannelChoose_tType)_list[i];
			}
		}

		public ChannelChoose_tType AddNewChannelChoose_t()
		{
			// The cast holds because the only registered description uses
			// typeof(ChannelChoose_tType).
			ChannelChoose_tType oChannelChoose_t= (ChannelChoose_tType)AddNewObject(_listElementInfo.ElementName);
			return oChannelChoose_t;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///ChannelChoose_tTypeList as parent calls ChannelChoose_tType as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///ChannelChoose_tTypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call ChannelChoose_tTypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public ChannelChoose_tType NewChannelChoose_t()
		{
			// The result is not in the list until it is passed to Add.
			return (ChannelChoose_tType)NewObject(_listElementInfo.ElementName);
		}
	}
}
