namespace XmlLib {

	#region whenChoiceTypeList : ListBase, ICloneable
	/// <summary>
	/// Mixed child list for whenType; its "ParameterBlock" maps to ComObjectParameterBlock_tType,
	/// not ParameterBlock_tType.
	/// </summary>
	public class whenChoiceTypeList : ListBase
	{
		#region whenChoiceTypeList : ListBase, ICloneable
		private ListElementInfos		_listComObjectParameterBlock_tTypeInfo = null;
		private ListElementInfos		_listComObjectRefRef_tTypeInfo = null;
		private ListElementInfos		_listComObjectChoose_tTypeInfo = null;
		#endregion


		#region whenChoiceTypeList : ListBase, ICloneable
		public whenChoiceTypeList(ElementBase parent) : base(parent)
		{
			// The same element name as in whenChoice1TypeList, but a different class is created.
			_listComObjectParameterBlock_tTypeInfo = 
						new ListElementInfos("ParameterBlock", 
						typeof (ComObjectParameterBlock_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			_listComObjectRefRef_tTypeInfo = 
						new ListElementInfos("ComObjectRefRef", 
						typeof (ComObjectRefRef_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			_listComObjectChoose_tTypeInfo = 
						new ListElementInfos("choose", 
						typeof (ComObjectChoose_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			// Registration order: block, reference, then choose.
			AddElementInfo(_listComObjectParameterBlock_tTypeInfo);
			AddElementInfo(_listComObjectRefRef_tTypeInfo);
			AddElementInfo(_listComObjectChoose_tTypeInfo);
		}
		#endregion

		#region whenChoiceTypeList : ListBase, ICloneable
		/// <summary>
		/// Items are of mixed types; callers cast the CustomElementBase to the concrete class.
		/// </summary>
		public CustomElementBase this[int i]
		{
			get{ return (CustomElementBase)_list[i];} 
		}
		#endregion

		#region whenChoiceTypeList : ListBase, ICloneable
		public ComObjectParameterBlock_tType AddNewParameterBlock()
		{
			// Returns ComObjectParameterBlock_tType, the class registered for "ParameterBlock" in
			// this list.
			return (ComObjectParameterBlock_tType)AddNewObject(_listComObjectParameterBlock_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoiceTypeList : ListBase, ICloneable
		public ComObjectRefRef_tType AddNewComObjectRefRef()
		{
			return (ComObjectRefRef_tType)AddNewObject(_listComObjectRefRef_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoiceTypeList : ListBase, ICloneable
		public ComObjectChoose_tType AddNewchoose()
		{
			// Returns the communication-object variant of "choose".
			return (ComObjectChoose_tType)AddNewObject(_listComObjectChoose_tTypeInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
