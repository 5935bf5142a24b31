namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class ChannelIndependentBlockTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ChannelIndependentBlockTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties the item type ChannelIndependentBlockType to the given element name, so one
			// class can serve as a list under any element name a parent picks.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ChannelIndependentBlockType, sElementName, typeof(ChannelIndependentBlockType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public ChannelIndependentBlockType First
		{
			get
			{
				// Throws when the list is empty.
				return (ChannelIndependentBlockType)base._list[0];
			}
		}

		public ChannelIndependentBlockType this[int i]
		{
			get
			{
				return (ChannelIndependentBlockType)_list[i];
			}
		}

		public ChannelIndependentBlockType AddNewChannelIndependentBlock()
		{
			// The cast holds because the only registered description uses
			// typeof(ChannelIndependentBlockType).
			ChannelIndependentBlockType oChannelIndependentBlock= (ChannelIndependentBlockType)AddNewObject(_listElementInfo.ElementName);
			return oChannelIndependentBlock;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///ChannelIndependentBlockTypeList as parent calls ChannelIndependentBlockType as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///ChannelIndependentBlockTypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call ChannelIndependentBlockTypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public ChannelIndependentBlockType NewChannelIndependentBlock()
		{
			// The result is not in the list until it is passed to Add.
			return (ChannelIndependentBlockType)NewObject(_listElementInfo.ElementName);
		}
	}
}
