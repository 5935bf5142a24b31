/*
 * Holds the six attribute objects of a write-memory element and exposes each through a typed
 * property. Every field is built once with its XML name, a default text, a usage flag and a schema
 * type name. The constructor then collects these same instances into _alAttributes for the base
 * class.
 */
using System.Collections;

namespace XmlLib
{
    public class LdCtrlWriteMemTypeAttributeList:AttributeList
    {
        /// <summary>
        /// AddrSpace and AppliesTo are the only entries marked Default, and each carries a
        /// non-empty default text ("Standard" and "all").
        /// </summary>
        private XmlAttribLdCtrlMemAddrSpace_tEnum		_attrAddrSpace				= new XmlAttribLdCtrlMemAddrSpace_tEnum(	"AddrSpace", "Standard", XmlElementUsage.Default, "LdCtrlMemAddrSpace_t");
        private XmlAttribString							_attrAddress				= new XmlAttribString(						"Address", "", XmlElementUsage.Required, "HexDecValue_t");
        /// <summary>
        /// Size follows xs:unsignedInt, so a valid value lies between 0 and 4294967295.
        /// </summary>
        private XmlAttribUnsignedInt					_attrSize					= new XmlAttribUnsignedInt(					"Size", "", XmlElementUsage.Required, "xs:unsignedInt");
        private XmlAttribBoolean						_attrVerify					= new XmlAttribBoolean(						"Verify", "", XmlElementUsage.Required, "xs:boolean");
        private XmlAttribBase64Binary					_attrInlineData				= new XmlAttribBase64Binary(				"InlineData", "", XmlElementUsage.Optional, "xs:base64Binary");
        private XmlAttribLdCtrlProcType_tEnum			_attrAppliesTo				= new XmlAttribLdCtrlProcType_tEnum(		"AppliesTo", "all", XmlElementUsage.Default, "LdCtrlProcType_t");
        
        public LdCtrlWriteMemTypeAttributeList()
        {
            // Capacity 6 matches the six Add calls below; their order fixes the position of each
            // attribute in the list.
            _alAttributes = new ArrayList(6);
            _alAttributes.Add(_attrAddrSpace);
            _alAttributes.Add(_attrAddress);
            _alAttributes.Add(_attrSize);
            _alAttributes.Add(_attrVerify);
            _alAttributes.Add(_attrInlineData);
            _alAttributes.Add(_attrAppliesTo);
        }

	    public XmlAttribLdCtrlMemAddrSpace_tEnum AddrSpace
	    {
		    get{return _attrAddrSpace;}
		    set{_attrAddrSpace=value;}
	    }
	    

	    public XmlAttribString Address
	    {
		    get{return _attrAddress;}
		    set{_attrAddress=value;}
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
