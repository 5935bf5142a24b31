/*
 * Describes a memory-load element addressed relative to an object: a required byte ObjIdx,
 * required unsigned Offset and Size, and AppliesTo, which defaults to "all". The attribute list
 * creates each attribute in field initializers and registers them. The element class creates the
 * list in both constructors, and the ListElementInfos constructor also builds the value string
 * from the list's default and usage.
 */
namespace XmlLib
{
	public class LdCtrlLoadImageRelMemTypeAttributeList : AttributeList
	{
		private XmlAttribUnsignedByte _attrObjIdx = new XmlAttribUnsignedByte("ObjIdx", "" , XmlElementUsage.Required, "xs:unsignedByte");
		private XmlAttribUnsignedInt _attrOffset = new XmlAttribUnsignedInt("Offset", "" , XmlElementUsage.Required, "xs:unsignedInt");
		private XmlAttribUnsignedInt _attrSize = new XmlAttribUnsignedInt("Size", "" , XmlElementUsage.Required, "xs:unsignedInt");
		private XmlAttribLdCtrlProcType_tEnum _attrAppliesTo = new XmlAttribLdCtrlProcType_tEnum("AppliesTo", "all" , XmlElementUsage.Optional, "LdCtrlProcType_t");
		public LdCtrlLoadImageRelMemTypeAttributeList()
		{
			// Four slots for the four Add calls, whose order is the order of _alAttributes.
			_alAttributes = new System.Collections.ArrayList(4);
			_alAttributes.Add(_attrObjIdx);
			_alAttributes.Add(_attrOffset);
			_alAttributes.Add(_attrSize);
			_alAttributes.Add(_attrAppliesTo);
		}
		/// <summary>
		/// Replacing an attribute through a setter changes only the field, not the entry already in
		/// _alAttributes.
		/// </summary>
		public XmlAttribUnsignedByte ObjIdx
		{
			get { return _attrObjIdx; }
			set { _attrObjIdx = value; }
		}
		public XmlAttribUnsignedInt Offset
		{
			get { return _attrOffset; }
			set { _attrOffset = value; }
		}
		public XmlAttribUnsignedInt Size
		{
			get { return _attrSize; }
			set { _attrSize = value; }
		}
		public XmlAttribLdCtrlProcType_tEnum AppliesTo
		{
			get { return _attrAppliesTo; }
			set { _attrAppliesTo = value; }
		}
	}
	public class LdCtrlLoadImageRelMemType : CustomElementBase
	{
		public LdCtrlLoadImageRelMemType() : base("LdCtrlLoadImageRelMemType", ClassNameEnumeration.LdCtrlLoadImageRelMemType)
		{
			_attributeList = new LdCtrlLoadImageRelMemTypeAttributeList();
		}
		public LdCtrlLoadImageRelMemType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlLoadImageRelMemType)
		{
			_attributeList = new LdCtrlLoadImageRelMemTypeAttributeList();
			_value = new  XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
		public LdCtrlLoadImageRelMemTypeAttributeList Attributes
		{
			get { return (LdCtrlLoadImageRelMemTypeAttributeList) _attributeList; }
			set { _attributeList = value; }
		}
	}
}
