namespace XmlLib {

	#region whenChoice4TypeList : ListBase, ICloneable
	/// <summary>
	/// Mixed child list for when4Type: blocks and block choices.
	/// </summary>
	public class whenChoice4TypeList : ListBase
	{
		#region whenChoice4TypeList : ListBase, ICloneable
		private ListElementInfos		_listParameterBlock_tTypeInfo = null;
		private ListElementInfos		_listParameterBlockChoose_tTypeInfo = null;
		#endregion


		#region whenChoice4TypeList : ListBase, ICloneable
		public whenChoice4TypeList(ElementBase parent) : base(parent)
		{
			_listParameterBlock_tTypeInfo = 
						new ListElementInfos("ParameterBlock", 
						typeof (ParameterBlock_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			// Here "choose" maps to ParameterBlockChoose_tType.
			_listParameterBlockChoose_tTypeInfo = 
						new ListElementInfos("choose", 
						typeof (ParameterBlockChoose_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			// Both infos must be registered for the AddNew methods to resolve names.
			AddElementInfo(_listParameterBlock_tTypeInfo);
			AddElementInfo(_listParameterBlockChoose_tTypeInfo);
		}
		#endregion

		#region whenChoice4TypeList : ListBase, ICloneable
		/// <summary>
		/// Items are of either registered type; callers cast as needed.
		/// </summary>
		public CustomElementBase this[int i]
		{
			get{ return (CustomElementBase)_list[i];} 
		}
		#endregion

		#region whenChoice4TypeList : ListBase, ICloneable
		public ParameterBlock_tType AddNewParameterBlock()
		{
			return (ParameterBlock_tType)AddNewObject(_listParameterBlock_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice4TypeList : ListBase, ICloneable
		public ParameterBlockChoose_tType AddNewchoose()
		{
			// Returns the block variant of "choose".
			return (ParameterBlockChoose_tType)AddNewObject(_listParameterBlockChoose_tTypeInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
