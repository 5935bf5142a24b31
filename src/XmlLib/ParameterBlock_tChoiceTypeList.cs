/*
 * Holds the mixed children of a parameter block. The constructor registers four optional element
 * descriptions, each mapping an XML element name to a class. Each AddNew method asks the base for
 * a new object under one of those names and casts it to the matching class. The indexer returns
 * items only as CustomElementBase, because the list can hold any of the four kinds.
 */
namespace XmlLib
{
	public class ParameterBlock_tChoiceTypeList : ListBase
	{
		/// <summary>
		/// There is one description per allowed child kind, and each keeps the element name its
		/// AddNew method later uses as a lookup key.
		/// </summary>
		private ListElementInfos _listParameterSeparator_tTypeInfo;
		private ListElementInfos _listParameterRefRef_tTypeInfo;
		private ListElementInfos _listParameterChoose_tTypeInfo;
		private ListElementInfos _listAssign_tTypeInfo;

		public ParameterBlock_tChoiceTypeList(ElementBase parent)
        : base(parent)
		{
            _listParameterSeparator_tTypeInfo = new ListElementInfos("ParameterSeparator", 
                                                typeof(ParameterSeparator_tType), 
                                                "", 
                                                XmlElementUsage.Optional);
            _listParameterRefRef_tTypeInfo = new ListElementInfos("ParameterRefRef", 
                                                typeof(ParameterRefRef_tType), 
                                                "", 
                                                XmlElementUsage.Optional);
            // The element name is lower-case choose, so AddNewchoose looks objects up under that
            // spelling.
            _listParameterChoose_tTypeInfo = new ListElementInfos("choose", 
                                                typeof(ParameterChoose_tType), 
                                                "", 
                                                XmlElementUsage.Optional);
            _listAssign_tTypeInfo = new ListElementInfos("Assign", 
                                                typeof(Assign_tType), 
                                                "", 
                                                XmlElementUsage.Optional);

            this.AddElementInfo(_listParameterSeparator_tTypeInfo);
            this.AddElementInfo(_listParameterRefRef_tTypeInfo);
            this.AddElementInfo(_listParameterChoose_tTypeInfo);
            this.AddElementInfo(_listAssign_tTypeInfo);
		}
		
		public CustomElementBase this[int i]
		{
            get
            {
                // Callers must test or cast the returned item to learn which of the four kinds it
                // is.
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
		
		public ParameterChoose_tType AddNewchoose()
		{
            return (ParameterChoose_tType)AddNewObject(_listParameterChoose_tTypeInfo.ElementName);
		}
		
		public Assign_tType AddNewAssign()
		{
            return (Assign_tType)AddNewObject(_listAssign_tTypeInfo.ElementName);
		}
	}
}
