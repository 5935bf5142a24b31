/*
 * Holds the six attribute objects of a relative write-memory element and exposes each through a
 * typed property. Each field is built with its XML name, default text, usage flag and schema type
 * name. The constructor then puts these same instances into _alAttributes.
 */
using System.Collections;

namespace XmlLib
{
    public class LdCtrlWriteRelMemTypeAttributeList:AttributeList
    {
        /// <summary>
        /// ObjIdx is limited by xs:unsignedByte to 0 to 255, while Offset and Size use
        /// xs:unsignedInt and reach up to 4294967295.
        /// </summary>
        private XmlAttribUnsignedByte					_attrObjIdx					= new XmlAttribUnsignedByte(				"ObjIdx", "", XmlElementUsage.Required, "xs:unsignedByte");
        private XmlAttribUnsignedInt					_attrOffset					= new XmlAttribUnsignedInt(					"Offset", "", XmlElementUsage.Required, "xs:unsignedInt");
        private XmlAttribUnsignedInt					_attrSize					= new XmlAttribUnsignedInt(					"Size", "", XmlElementUsage.Required, "xs:unsignedInt");
        private XmlAttribBoolean						_attrVerify					= new XmlAttribBoolean(						"Verify", "", XmlElementUsage.Required, "xs:boolean");
        private XmlAttribBase64Binary					_attrInlineData				= new XmlAttribBase64Binary(				"InlineData", "", XmlElementUsage.Optional, "xs:base64Binary");
        /// <summary>
        /// AppliesTo is the only Default entry, with the text "all"; every other attribute except
        /// the Optional InlineData is Required.
        /// </summary>
        private XmlAttribLdCtrlProcType_tEnum			_attrAppliesTo				= new XmlAttribLdCtrlProcType_tEnum(		"AppliesTo", "all", XmlElementUsage.Default, "LdCtrlProcType_t");
        
        public LdCtrlWriteRelMemTypeAttributeList()
        {
            // Capacity 6 matches the Add calls; their order sets each attribute's index in the
            // list.
            _alAttributes = new ArrayList(6);
            _alAttributes.Add(_attrObjIdx);
            _alAttributes.Add(_attrOffset);
            _alAttributes.Add(_attrSize);
            _alAttributes.Add(_attrVerify);
            _alAttributes.Add(_attrInlineData);
            _alAttributes.Add(_attrAppliesTo);
        }
	    

	    public XmlAttribUnsignedByte ObjIdx
	    {
		    get{return _attrObjIdx;}
		    set{_attrObjIdx=value;}
	    }
	    

	    public XmlAttribUnsignedInt Offset
	    {
		    get{return _attrOffset;}
		    set{_attrOffset=value;}
	    }
	    

	    public XmlAttribUnsignedInt Size
	    {
		    get{return _attrSize;}
		    set{_attrSize=value;}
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
