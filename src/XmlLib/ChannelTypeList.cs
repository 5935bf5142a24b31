namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class ChannelTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ChannelTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties the item type ChannelType to the given element name, so one class can serve as
			// a list under any element name a parent picks.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ChannelType, sElementName, typeof(ChannelType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public ChannelType First
		{
			get
			{
				// Throws when the list is empty.
				return (ChannelType)base._list[0];
			}
		}

		public ChannelType this[int i]
		{
			get
			{
				return (ChannelType)_list[i];
			}
		}

		public ChannelType AddNewChannel()
		{
			// The cast holds because the only registered description uses typeof(ChannelType).
			ChannelType oChannel= (ChannelType)AddNewObject(_listElementInfo.ElementName);
			return oChannel;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///ChannelTypeList as parent calls ChannelType as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///ChannelTypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call ChannelTypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public ChannelType NewChannel()
		{
			// The result is not in the list until it is passed to Add.
			return (ChannelType)NewObject(_listElementInfo.ElementName);
		}
	}
}
