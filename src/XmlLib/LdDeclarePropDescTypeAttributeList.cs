/*
 * Holds the eight attribute objects of a property-description declaration and exposes each through
 * a typed property. Each field is created with its XML name, default text, usage flag and schema
 * type name. The constructor collects these same instances into _alAttributes in declaration
 * order.
 */
using System.Collections;

namespace XmlLib
{
    public class LdDeclarePropDescTypeAttributeList:AttributeList
    {
        /// <summary>
        /// ObjIdx and PropId use xs:unsignedByte, so each lies in 0 to 255.
        /// </summary>
        private XmlAttribUnsignedByte					_attrObjIdx					= new XmlAttribUnsignedByte(				"ObjIdx", "", XmlElementUsage.Required, "xs:unsignedByte");
        private XmlAttribUnsignedByte					_attrPropId					= new XmlAttribUnsignedByte(				"PropId", "", XmlElementUsage.Required, "xs:unsignedByte");
        private XmlAttribPropType_tEnum					_attrPropType				= new XmlAttribPropType_tEnum(				"PropType", "", XmlElementUsage.Required, "PropType_t");
        /// <summary>
        /// MaxElements is kept as a plain string attribute and, unlike its neighbours, is given no
        /// schema type name.
        /// </summary>
        private XmlAttribString							_attrMaxElements			= new XmlAttribString(						"MaxElements", "", XmlElementUsage.Required, "");
        /// <summary>
        /// ReadAccess and WriteAccess share the AccessLevel_t enumeration type but are separate
        /// objects, so each can be set on its own.
        /// </summary>
        private XmlAttribAccessLevel_tEnum				_attrReadAccess				= new XmlAttribAccessLevel_tEnum(			"ReadAccess", "", XmlElementUsage.Required, "AccessLevel_t");
        private XmlAttribAccessLevel_tEnum				_attrWriteAccess			= new XmlAttribAccessLevel_tEnum(			"WriteAccess", "", XmlElementUsage.Required, "AccessLevel_t");
        private XmlAttribBoolean						_attrWritable				= new XmlAttribBoolean(						"Writable", "", XmlElementUsage.Required, "xs:boolean");
        /// <summary>
        /// Seven of the eight attributes are Required; only AppliesTo is Default, with the text
        /// "all".
        /// </summary>
        private XmlAttribLdCtrlProcType_tEnum			_attrAppliesTo				= new XmlAttribLdCtrlProcType_tEnum(		"AppliesTo", "all", XmlElementUsage.Default, "LdCtrlProcType_t");
        
        public LdDeclarePropDescTypeAttributeList()
        {
            // Capacity 8 equals the number of Add calls below; their order fixes each attribute's
            // index in the list.
            _alAttributes = new ArrayList(8);
            _alAttributes.Add(_attrObjIdx);
            _alAttributes.Add(_attrPropId);
            _alAttributes.Add(_attrPropType);
            _alAttributes.Add(_attrMaxElements);
            _alAttributes.Add(_attrReadAccess);
            _alAttributes.Add(_attrWriteAccess);
            _alAttributes.Add(_attrWritable);
            _alAttributes.Add(_attrAppliesTo);
        }
	    

	    public XmlAttribUnsignedByte ObjIdx
	    {
		    get{return _attrObjIdx;}
		    set{_attrObjIdx=value;}
	    }
	    

	    public XmlAttribUnsignedByte PropId
	    {
		    get{return _attrPropId;}
		    set{_attrPropId=value;}
	    }
	    

	    public XmlAttribPropType_tEnum PropType
	    {
		    get{return _attrPropType;}
		    set{_attrPropType=value;}
	    }
	    

	    public XmlAttribString MaxElements
	    {
		    get{return _attrMaxElements;}
		    set{_attrMaxElements=value;}
	    }
	    

	    public XmlAttribAccessLevel_tEnum ReadAccess
	    {
		    get{return _attrReadAccess;}
		    set{_attrReadAccess=value;}
	    }
	    

	    public XmlAttribAccessLevel_tEnum WriteAccess
	    {
		    get{return _attrWriteAccess;}
		    set{_attrWriteAccess=value;}
	    }
	    

	    public XmlAttribBoolean Writable
	    {
		    get{return _attrWritable;}
		    set{_attrWritable=value;}
	    }
	    

	    public XmlAttribLdCtrlProcType_tEnum AppliesTo
	    {
		    get{return _attrAppliesTo;}
		    set{_attrAppliesTo=value;}
	    }
	    
    }
    
}
