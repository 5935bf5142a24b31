/*
 * Describes a load element with a required unsigned byte Lsm and an AppliesTo processor enum that
 * defaults to "all". The attribute list registers both in _alAttributes, and the element class
 * installs it in both constructors; the ListElementInfos constructor also creates the value
 * string.
 */
namespace XmlLib
{
	public class LdCtrlLoadTypeAttributeList : AttributeList
	{
		private XmlAttribUnsignedByte _attrLsm = new XmlAttribUnsignedByte("Lsm", "" , XmlElementUsage.Required, "xs:unsignedByte");
		private XmlAttribLdCtrlProcType_tEnum _attrAppliesTo = new XmlAttribLdCtrlProcType_tEnum("AppliesTo", "all" , XmlElementUsage.Optional, "LdCtrlProcType_t");
		public LdCtrlLoadTypeAttributeList()
		{
			_alAttributes = new System.Collections.ArrayList(2);
			_alAttributes.Add(_attrLsm);
			_alAttributes.Add(_attrAppliesTo);
		}
		public XmlAttribUnsignedByte Lsm
		{
			get { return _attrLsm; }
			set { _attrLsm = value; }
		}
		public XmlAttribLdCtrlProcType_tEnum AppliesTo
		{
			get { return _attrAppliesTo; }
			set { _attrAppliesTo = value; }
		}
	}
	public class LdCtrlLoadType : CustomElementBase
	{
		public LdCtrlLoadType() : base("LdCtrlLoadType", ClassNameEnumeration.LdCtrlLoadType)
		{
			_attributeList = new LdCtrlLoadTypeAttributeList();
		}
		public LdCtrlLoadType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlLoadType)
		{
			_attributeList = new LdCtrlLoadTypeAttributeList();
			_value = new  XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
		/// <summary>
		/// The getter casts the base field back to LdCtrlLoadTypeAttributeList, and the setter
		/// accepts only that type.
		/// </summary>
		public LdCtrlLoadTypeAttributeList Attributes
		{
			get { return (LdCtrlLoadTypeAttributeList) _attributeList; }
			set { _attributeList = value; }
		}
	}
}
