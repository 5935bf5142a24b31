namespace XmlLib {

	#region whenChoice2TypeList : ListBase, ICloneable
	/// <summary>
	/// Mixed child list for when2Type with five element kinds.
	/// </summary>
	public class whenChoice2TypeList : ListBase
	{
		#region whenChoice2TypeList : ListBase, ICloneable
		private ListElementInfos		_listParameterSeparator_tTypeInfo = null;
		private ListElementInfos		_listParameterRefRef_tTypeInfo = null;
		private ListElementInfos		_listParameterChoose_tTypeInfo = null;
		private ListElementInfos		_listAssign_tTypeInfo = null;
		private ListElementInfos		_listParameterBlockRename_tTypeInfo = null;
		#endregion


		#region whenChoice2TypeList : ListBase, ICloneable
		public whenChoice2TypeList(ElementBase parent) : base(parent)
		{
			_listParameterSeparator_tTypeInfo = 
						new ListElementInfos("ParameterSeparator", 
						typeof (ParameterSeparator_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			_listParameterRefRef_tTypeInfo = 
						new ListElementInfos("ParameterRefRef", 
						typeof (ParameterRefRef_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			// Here "choose" maps to ParameterChoose_tType, not to the communication-object
			// variant.
			_listParameterChoose_tTypeInfo = 
						new ListElementInfos("choose", 
						typeof (ParameterChoose_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			_listAssign_tTypeInfo = 
						new ListElementInfos("Assign", 
						typeof (Assign_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			_listParameterBlockRename_tTypeInfo = 
						new ListElementInfos("ParameterBlockRename", 
						typeof (ParameterBlockRename_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			// All five infos must be registered, otherwise AddNewObject cannot resolve their
			// names.
			AddElementInfo(_listParameterSeparator_tTypeInfo);
			AddElementInfo(_listParameterRefRef_tTypeInfo);
			AddElementInfo(_listParameterChoose_tTypeInfo);
			AddElementInfo(_listAssign_tTypeInfo);
			AddElementInfo(_listParameterBlockRename_tTypeInfo);
		}
		#endregion

		#region whenChoice2TypeList : ListBase, ICloneable
		/// <summary>
		/// Items are of mixed types; callers cast the CustomElementBase to the concrete class.
		/// </summary>
		public CustomElementBase this[int i]
		{
			get{ return (CustomElementBase)_list[i];} 
		}
		#endregion

		#region whenChoice2TypeList : ListBase, ICloneable
		public ParameterSeparator_tType AddNewParameterSeparator()
		{
			// The cast relies on the registered info for this name creating a
			// ParameterSeparator_tType.
			return (ParameterSeparator_tType)AddNewObject(_listParameterSeparator_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice2TypeList : ListBase, ICloneable
		public ParameterRefRef_tType AddNewParameterRefRef()
		{
			return (ParameterRefRef_tType)AddNewObject(_listParameterRefRef_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice2TypeList : ListBase, ICloneable
		public ParameterChoose_tType AddNewchoose()
		{
			// Returns the parameter variant of "choose".
			return (ParameterChoose_tType)AddNewObject(_listParameterChoose_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice2TypeList : ListBase, ICloneable
		public Assign_tType AddNewAssign()
		{
			// The cast relies on the registered info for this name creating an Assign_tType.
			return (Assign_tType)AddNewObject(_listAssign_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice2TypeList : ListBase, ICloneable
		public ParameterBlockRename_tType AddNewParameterBlockRename()
		{
			// The cast relies on the registered info for this name creating a
			// ParameterBlockRename_tType.
			return (ParameterBlockRename_tType)AddNewObject(_listParameterBlockRename_tTypeInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
