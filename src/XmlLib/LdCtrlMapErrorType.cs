/*
 * Describes an error-mapping element: an optional byte LdCtrlFilter that defaults to "0", required
 * unsigned OriginalError and MappedError, and AppliesTo, which defaults to "all". The attribute
 * list holds the four attribute objects both in fields and in _alAttributes. The element class
 * creates that list in both constructors.
 */
namespace XmlLib
{
	public class LdCtrlMapErrorTypeAttributeList : AttributeList
	{
		private XmlAttribUnsignedByte _attrLdCtrlFilter = new XmlAttribUnsignedByte("LdCtrlFilter", "0" , XmlElementUsage.Optional, "xs:unsignedByte");
		private XmlAttribUnsignedInt _attrOriginalError = new XmlAttribUnsignedInt("OriginalError", "" , XmlElementUsage.Required, "xs:unsignedInt");
		private XmlAttribUnsignedInt _attrMappedError = new XmlAttribUnsignedInt("MappedError", "" , XmlElementUsage.Required, "xs:unsignedInt");
		private XmlAttribLdCtrlProcType_tEnum _attrAppliesTo = new XmlAttribLdCtrlProcType_tEnum("AppliesTo", "all" , XmlElementUsage.Optional, "LdCtrlProcType_t");
		public LdCtrlMapErrorTypeAttributeList()
		{
			// Capacity 4 matches the four attributes, and the Add order sets their order in
			// _alAttributes.
			_alAttributes = new System.Collections.ArrayList(4);
			_alAttributes.Add(_attrLdCtrlFilter);
			_alAttributes.Add(_attrOriginalError);
			_alAttributes.Add(_attrMappedError);
			_alAttributes.Add(_attrAppliesTo);
		}
		/// <summary>
		/// These setters swap only the field; the attribute object registered in _alAttributes is
		/// left as it was.
		/// </summary>
		public XmlAttribUnsignedByte LdCtrlFilter
		{
			get { return _attrLdCtrlFilter; }
			set { _attrLdCtrlFilter = value; }
		}
		public XmlAttribUnsignedInt OriginalError
		{
			get { return _attrOriginalError; }
			set { _attrOriginalError = value; }
		}
		public XmlAttribUnsignedInt MappedError
		{
			get { return _attrMappedError; }
			set { _attrMappedError = value; }
		}
		public XmlAttribLdCtrlProcType_tEnum AppliesTo
		{
			get { return _attrAppliesTo; }
			set { _attrAppliesTo = value; }
		}
	}
	public class LdCtrlMapErrorType : CustomElementBase
	{
		public LdCtrlMapErrorType() : base("LdCtrlMapErrorType", ClassNameEnumeration.LdCtrlMapErrorType)
		{
			_attributeList = new LdCtrlMapErrorTypeAttributeList();
		}
		public LdCtrlMapErrorType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlMapErrorType)
		{
			_attributeList = new LdCtrlMapErrorTypeAttributeList();
			// Only this constructor builds _value, using the list's default and usage with an
			// empty schema type string.
			_value = new  XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
		public LdCtrlMapErrorTypeAttributeList Attributes
		{
			get { return (LdCtrlMapErrorTypeAttributeList) _attributeList; }
			set { _attributeList = value; }
		}
	}
}
