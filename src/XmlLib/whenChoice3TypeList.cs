namespace XmlLib {

	#region whenChoice3TypeList : ListBase, ICloneable
	/// <summary>
	/// Mixed child list for when3Type, combining parameter and communication-object kinds.
	/// </summary>
	public class whenChoice3TypeList : ListBase
	{
		#region whenChoice3TypeList : ListBase, ICloneable
		private ListElementInfos		_listParameterSeparator_tTypeInfo = null;
		private ListElementInfos		_listParameterRefRef_tTypeInfo = null;
		private ListElementInfos		_listComObjectParameterChoose_tTypeInfo = null;
		private ListElementInfos		_listComObjectRefRef_tTypeInfo = null;
		private ListElementInfos		_listAssign_tTypeInfo = null;
		private ListElementInfos		_listParameterBlockRename_tTypeInfo = null;
		#endregion


		#region whenChoice3TypeList : ListBase, ICloneable
		public whenChoice3TypeList(ElementBase parent) : base(parent)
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
		
			// Here "choose" maps to ComObjectParameterChoose_tType, unlike the other choice lists.
			_listComObjectParameterChoose_tTypeInfo = 
						new ListElementInfos("choose", 
						typeof (ComObjectParameterChoose_tType),
						"", 
						XmlElementUsage.NotUsed);
		
			_listComObjectRefRef_tTypeInfo = 
						new ListElementInfos("ComObjectRefRef", 
						typeof (ComObjectRefRef_tType),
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
		
			// Six infos are registered; one missing would make its AddNew method fail on the name
			// lookup.
			AddElementInfo(_listParameterSeparator_tTypeInfo);
			AddElementInfo(_listParameterRefRef_tTypeInfo);
			AddElementInfo(_listComObjectParameterChoose_tTypeInfo);
			AddElementInfo(_listComObjectRefRef_tTypeInfo);
			AddElementInfo(_listAssign_tTypeInfo);
			AddElementInfo(_listParameterBlockRename_tTypeInfo);
		}
		#endregion

		#region whenChoice3TypeList : ListBase, ICloneable
		/// <summary>
		/// Items are of mixed types; callers cast the CustomElementBase to the concrete class.
		/// </summary>
		public CustomElementBase this[int i]
		{
			get{ return (CustomElementBase)_list[i];} 
		}
		#endregion

		#region whenChoice3TypeList : ListBase, ICloneable
		public ParameterSeparator_tType AddNewParameterSeparator()
		{
			return (ParameterSeparator_tType)AddNewObject(_listParameterSeparator_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice3TypeList : ListBase, ICloneable
		public ParameterRefRef_tType AddNewParameterRefRef()
		{
			return (ParameterRefRef_tType)AddNewObject(_listParameterRefRef_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice3TypeList : ListBase, ICloneable
		public ComObjectParameterChoose_tType AddNewchoose()
		{
			// Returns ComObjectParameterChoose_tType, the variant registered for "choose" in this
			// list.
			return (ComObjectParameterChoose_tType)AddNewObject(_listComObjectParameterChoose_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice3TypeList : ListBase, ICloneable
		public ComObjectRefRef_tType AddNewComObjectRefRef()
		{
			// The cast relies on the registered info for this name creating a
			// ComObjectRefRef_tType.
			return (ComObjectRefRef_tType)AddNewObject(_listComObjectRefRef_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice3TypeList : ListBase, ICloneable
		public Assign_tType AddNewAssign()
		{
			// The cast relies on the registered info for this name creating an Assign_tType.
			return (Assign_tType)AddNewObject(_listAssign_tTypeInfo.ElementName);
		}
		#endregion

		#region whenChoice3TypeList : ListBase, ICloneable
		public ParameterBlockRename_tType AddNewParameterBlockRename()
		{
			return (ParameterBlockRename_tType)AddNewObject(_listParameterBlockRename_tTypeInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
