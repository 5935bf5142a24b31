namespace XmlLib {

	#region whenChoice5TypeList : ListBase, ICloneable
	/// <summary>
	/// Mixed child list for when5Type: channels and channel choices.
	/// </summary>
	public class whenChoice5TypeList : ListBase
	{
		#region whenChoice5TypeList : ListBase, ICloneable
		private ListElementInfos		_listChannel_tTypeInfo = null;
		private ListElementInfos		_listChannelChoose_tTypeInfo = null;
		#endregion


		#region whenChoice5TypeList : ListBase, ICloneable
		public whenChoice5TypeList(ElementBase parent) : base(parent)
		{
			_listChannel_tTypeInfo = 
						new ListElementInfos("Channel", 
						typeof (Channel_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			// Here "choose" maps to ChannelChoose_tType.
			_listChannelChoose_tTypeInfo = 
						new ListElementInfos("choose", 
						typeof (ChannelChoose_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			// Both infos must be registered for the AddNew methods to resolve names.
			AddElementInfo(_listChannel_tTypeInfo);
			AddElementInfo(_listChannelChoose_tTypeInfo);
		}
		#endregion

		#region whenChoice5TypeList : ListBase, ICloneable
		public CustomElementBase this[int i]
		{
			get{ return (CustomElementBase)_list[i];} 
		}
		#endregion

		#region whenChoice5TypeList : ListBase, ICloneable
		public Channel_tType AddNewChannel()
		{
			return (Channel_tType)AddNewObject(_listChannel_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice5TypeList : ListBase, ICloneable
		public ChannelChoose_tType AddNewchoose()
		{
			// Returns the channel variant of "choose".
			return (ChannelChoose_tType)AddNewObject(_listChannelChoose_tTypeInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
