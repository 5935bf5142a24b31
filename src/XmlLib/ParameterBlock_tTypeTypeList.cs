/*
 * Gathers the mixed children allowed in a parameter block into a single collection. Four optional
 * descriptions are registered at construction, each pairing an element name with a class. Each
 * AddNew method requests a new object by one of those names and casts it to that class. The
 * indexer returns the shared base type CustomElementBase, so the caller must find out the concrete
 * kind.
 */
namespace XmlLib
{
	public class ParameterBlock_tTypeTypeList : ListBase
	{
		/// <summary>
		/// Each description is kept so its ElementName can serve as the lookup key in the matching
		/// AddNew method.
		/// </summary>
		private ListElementInfos _listParameterSeparator_tTypeInfo;
		private ListElementInfos _listParameterRefRef_tTypeInfo;
		private ListElementInfos _listParameterChoose_tTypeInfo;
		private ListElementInfos _listAssign_tTypeInfo;

		public ParameterBlock_tTypeTypeList(ElementBase parent):base(parent)
		{
            // All four descriptions use an empty default and Optional usage.
            _listParameterSeparator_tTypeInfo = new ListElementInfos("ParameterSeparator", 
                                                typeof(ParameterSeparator_tType), 
                                                "", 
                                                XmlElementUsage.Optional);
            _listParameterRefRef_tTypeInfo = new ListElementInfos("ParameterRefRef", 
                                                typeof(ParameterRefRef_tType), 
                                                "", 
                                                XmlElementUsage.Optional);
            _listParameterChoose_tTypeInfo = new ListElementInfos("choose", 
                                                typeof(ParameterChoose_tType), 
                                                "", 
                                                XmlElementUsage.Optional);
            _listAssign_tTypeInfo = new ListElementInfos("Assign", 
                                                typeof(Assign_tType), 
                                                "", 
                                                XmlElementUsage.Optional);

            AddElementInfo(_listParameterSeparator_tTypeInfo);
            AddElementInfo(_listParameterRefRef_tTypeInfo);
            AddElementInfo(_listParameterChoose_tTypeInfo);
            AddElementInfo(_listAssign_tTypeInfo);
		}
		
		public CustomElementBase this[int i]
		{
            get
            {
                return (CustomElementBase)_list[i];
            }
		}
		
		public ParameterSeparator_tType AddNewParameterSeparator()
		{
            return (ParameterSeparator_tType)AddNewObject(_listParameterSeparator_tTypeInfo.ElementName);
		}
		
		public ParameterRefRef_tType AddNewParameterRefRef()
		{
            return (ParameterRefRef_tType)AddNewObject(_listParameterRefRef_tTypeInfo.ElementName);
		}
		
		/// <summary>
		/// Uses the lower-case element name choose registered above.
		/// </summary>
		public ParameterChoose_tType AddNewchoose()
		{
            return (ParameterChoose_tType)AddNewObject(_listParameterChoose_tTypeInfo.ElementName);
		}
		
		public Assign_tType AddNewAssign()
		{
            // Throws InvalidCastException if the base returns anything other than an Assign_tType
            // for the Assign name.
            return (Assign_tType)AddNewObject(_listAssign_tTypeInfo.ElementName);
		}
	}
}
