/*
 * Holds the seven attribute objects of a write-property element and exposes each through a typed
 * property. Each field is created with its XML name, default text, usage flag and schema type
 * name. The constructor gathers these same instances into _alAttributes in declaration order.
 */
using System.Collections;

namespace XmlLib
{
    public class LdCtrlWritePropTypeAttributeList:AttributeList
    {
        /// <summary>
        /// ObjIdx and PropId use xs:unsignedByte, so each accepts 0 to 255.
        /// </summary>
        private XmlAttribUnsignedByte					_attrObjIdx					= new XmlAttribUnsignedByte(				"ObjIdx", "", XmlElementUsage.Required, "xs:unsignedByte");
        private XmlAttribUnsignedByte					_attrPropId					= new XmlAttribUnsignedByte(				"PropId", "", XmlElementUsage.Required, "xs:unsignedByte");
        /// <summary>
        /// StartElement (xs:unsignedShort, 0 to 65535) and Count (xs:unsignedByte) are marked
        /// Default with the text "1", unlike the required index fields above.
        /// </summary>
        private XmlAttribUnsignedShort					_attrStartElement			= new XmlAttribUnsignedShort(				"StartElement", "1", XmlElementUsage.Default, "xs:unsignedShort");
        private XmlAttribUnsignedByte					_attrCount					= new XmlAttribUnsignedByte(				"Count", "1", XmlElementUsage.Default, "xs:unsignedByte");
        private XmlAttribBoolean						_attrVerify					= new XmlAttribBoolean(						"Verify", "", XmlElementUsage.Required, "xs:boolean");
        /// <summary>
        /// InlineData is the only Optional attribute here; as xs:base64Binary its text encodes
        /// bytes in groups of three, so bytes 01 02 03 become "AQID".
        /// </summary>
        private XmlAttribBase64Binary					_attrInlineData				= new XmlAttribBase64Binary(				"InlineData", "", XmlElementUsage.Optional, "xs:base64Binary");
        private XmlAttribLdCtrlProcType_tEnum			_attrAppliesTo				= new XmlAttribLdCtrlProcType_tEnum(		"AppliesTo", "all", XmlElementUsage.Default, "LdCtrlProcType_t");
        
        public LdCtrlWritePropTypeAttributeList()
        {
            // Capacity 7 equals the number of Add calls that follow, and their order sets each
            // attribute's index in the list.
            _alAttributes = new ArrayList(7);
            _alAttributes.Add(_attrObjIdx);
            _alAttributes.Add(_attrPropId);
            _alAttributes.Add(_attrStartElement);
            _alAttributes.Add(_attrCount);
            _alAttributes.Add(_attrVerify);
            _alAttributes.Add(_attrInlineData);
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
	    

	    public XmlAttribUnsignedShort StartElement
	    {
		    get{return _attrStartElement;}
		    set{_attrStartElement=value;}
	    }
	    

	    public XmlAttribUnsignedByte Count
	    {
		    get{return _attrCount;}
		    set{_attrCount=value;}
	    }
	    

	    public XmlAttribBoolean Verify
	    {
		    get{return _attrVerify;}
		    set{_attrVerify=value;}
	    }
	    

	    public XmlAttribBase64Binary InlineData
	    {
		    get{return _attrInlineData;}
		    set{_attrInlineData=value;}
	    }
	    

	    public XmlAttribLdCtrlProcType_tEnum AppliesTo
	    {
		    get{return _attrAppliesTo;}
		    set{_attrAppliesTo=value;}
	    }
	    
    }
    
}
