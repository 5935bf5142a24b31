/*
 * Describes a progress-text element with a required unsigned TextId and an AppliesTo processor
 * enum that defaults to "all". The attribute list registers both attributes in _alAttributes. The
 * element class creates the list in both constructors, and the ListElementInfos constructor also
 * builds the value string from the list's default and usage.
 */
namespace XmlLib
{
	public class LdCtrlProgressTextTypeAttributeList : AttributeList
	{
		private XmlAttribUnsignedInt _attrTextId = new XmlAttribUnsignedInt("TextId", "" , XmlElementUsage.Required, "xs:unsignedInt");
		private XmlAttribLdCtrlProcType_tEnum _attrAppliesTo = new XmlAttribLdCtrlProcType_tEnum("AppliesTo", "all" , XmlElementUsage.Optional, "LdCtrlProcType_t");
		public LdCtrlProgressTextTypeAttributeList()
		{
			_alAttributes = new System.Collections.ArrayList(2);
			_alAttributes.Add(_attrTextId);
			_alAttributes.Add(_attrAppliesTo);
		}
		/// <summary>
		/// The setter replaces the field but not the object already held in _alAttributes.
		/// </summary>
		public XmlAttribUnsignedInt TextId
		{
			get { return _attrTextId; }
			set { _attrTextId = value; }
		}
		public XmlAttribLdCtrlProcType_tEnum AppliesTo
		{
			get { return _attrAppliesTo; }
			set { _attrAppliesTo = value; }
		}
	}
	public class LdCtrlProgressTextType : CustomElementBase
	{
		public LdCtrlProgressTextType() : base("LdCtrlProgressTextType", ClassNameEnumeration.LdCtrlProgressTextType)
		{
			_attributeList = new LdCtrlProgressTextTypeAttributeList();
		}
		public LdCtrlProgressTextType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlProgressTextType)
		{
			_attributeList = new LdCtrlProgressTextTypeAttributeList();
			_value = new  XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
		public LdCtrlProgressTextTypeAttributeList Attributes
		{
			get { return (LdCtrlProgressTextTypeAttributeList) _attributeList; }
			set { _attributeList = value; }
		}
	}
}
