namespace XmlLib {

	#region whenChoice1TypeList : ListBase, ICloneable
	/// <summary>
	/// Mixed child list for when1Type; each XML element name maps to one class.
	/// </summary>
	public class whenChoice1TypeList : ListBase
	{
		#region whenChoice1TypeList : ListBase, ICloneable
		private ListElementInfos		_listParameterBlock_tTypeInfo = null;
		private ListElementInfos		_listComObjectRefRef_tTypeInfo = null;
		private ListElementInfos		_listComObjectChoose_tTypeInfo = null;
		#endregion


		#region whenChoice1TypeList : ListBase, ICloneable
		public whenChoice1TypeList(ElementBase parent) : base(parent)
		{
			_listParameterBlock_tTypeInfo = 
						new ListElementInfos("ParameterBlock", 
						typeof (ParameterBlock_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			_listComObjectRefRef_tTypeInfo = 
						new ListElementInfos("ComObjectRefRef", 
						typeof (ComObjectRefRef_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			// The name "choose" is shared across the choice lists; here it maps to
			// ComObjectChoose_tType, so the owning list decides the class.
			_listComObjectChoose_tTypeInfo = 
						new ListElementInfos("choose", 
						typeof (ComObjectChoose_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			// Registration order sets the order in which the element names are known to the list.
			AddElementInfo(_listParameterBlock_tTypeInfo);
			AddElementInfo(_listComObjectRefRef_tTypeInfo);
			AddElementInfo(_listComObjectChoose_tTypeInfo);
		}
		#endregion

		#region whenChoice1TypeList : ListBase, ICloneable
		/// <summary>
		/// Items are of mixed types, so callers test or cast the CustomElementBase they get back.
		/// </summary>
		public CustomElementBase this[int i]
		{
			get{ return (CustomElementBase)_list[i];} 
		}
		#endregion

		#region whenChoice1TypeList : ListBase, ICloneable
		public ParameterBlock_tType AddNewParameterBlock()
		{
			// Created by element name, so the name must match a registered info or the cast fails.
			return (ParameterBlock_tType)AddNewObject(_listParameterBlock_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice1TypeList : ListBase, ICloneable
		public ComObjectRefRef_tType AddNewComObjectRefRef()
		{
			return (ComObjectRefRef_tType)AddNewObject(_listComObjectRefRef_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice1TypeList : ListBase, ICloneable
		public ComObjectChoose_tType AddNewchoose()
		{
			// Creates the communication-object variant of "choose".
			return (ComObjectChoose_tType)AddNewObject(_listComObjectChoose_tTypeInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
