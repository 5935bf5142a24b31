/*
 * Describes an element that loads an object property, with six attributes: a required boolean
 * AppObject, required bytes ObjIdx and PropId, an optional unsigned short StartElement that
 * defaults to "1", an optional byte Count that defaults to "1", and AppliesTo, which defaults to
 * "all". The element class builds this attribute list in both constructors. Only the constructor
 * that takes ListElementInfos also creates the value string from the list's default and usage, so
 * the parameterless constructor leaves _value as the base class set it.
 */
namespace XmlLib
{
	public class LdCtrlLoadImagePropTypeAttributeList : AttributeList
	{
		private XmlAttribBoolean _attrAppObject = new XmlAttribBoolean("AppObject", "" , XmlElementUsage.Required, "xs:boolean");
		private XmlAttribUnsignedByte _attrObjIdx = new XmlAttribUnsignedByte("ObjIdx", "" , XmlElementUsage.Required, "xs:unsignedByte");
		private XmlAttribUnsignedByte _attrPropId = new XmlAttribUnsignedByte("PropId", "" , XmlElementUsage.Required, "xs:unsignedByte");
		private XmlAttribUnsignedShort _attrStartElement = new XmlAttribUnsignedShort("StartElement", "1" , XmlElementUsage.Optional, "xs:unsignedShort");
		private XmlAttribUnsignedByte _attrCount = new XmlAttribUnsignedByte("Count", "1" , XmlElementUsage.Optional, "xs:unsignedByte");
		private XmlAttribLdCtrlProcType_tEnum _attrAppliesTo = new XmlAttribLdCtrlProcType_tEnum("AppliesTo", "all" , XmlElementUsage.Optional, "LdCtrlProcType_t");
		public LdCtrlLoadImagePropTypeAttributeList()
		{
			// Six slots, one per attribute, and the Add order below is the order of _alAttributes.
			_alAttributes = new System.Collections.ArrayList(6);
			_alAttributes.Add(_attrAppObject);
			_alAttributes.Add(_attrObjIdx);
			_alAttributes.Add(_attrPropId);
			_alAttributes.Add(_attrStartElement);
			_alAttributes.Add(_attrCount);
			_alAttributes.Add(_attrAppliesTo);
		}
		public XmlAttribBoolean AppObject
		{
			get { return _attrAppObject; }
			set { _attrAppObject = value; }
		}
		public XmlAttribUnsignedByte ObjIdx
		{
			get { return _attrObjIdx; }
			set { _attrObjIdx = value; }
		}
		public XmlAttribUnsignedByte PropId
		{
			get { return _attrPropId; }
			set { _attrPropId = value; }
		}
		public XmlAttribUnsignedShort StartElement
		{
			get { return _attrStartElement; }
			set { _attrStartElement = value; }
		}
		public XmlAttribUnsignedByte Count
		{
			get { return _attrCount; }
			set { _attrCount = value; }
		}
		public XmlAttribLdCtrlProcType_tEnum AppliesTo
		{
			get { return _attrAppliesTo; }
			set { _attrAppliesTo = value; }
		}
	}
	public class LdCtrlLoadImagePropType : CustomElementBase
	{
		public LdCtrlLoadImagePropType() : base("LdCtrlLoadImagePropType", ClassNameEnumeration.LdCtrlLoadImagePropType)
		{
			_attributeList = new LdCtrlLoadImagePropTypeAttributeList();
		}
		public LdCtrlLoadImagePropType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlLoadImagePropType)
		{
			_attributeList = new LdCtrlLoadImagePropTypeAttributeList();
			_value = new  XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
		/// <summary>
		/// The getter casts the base field back to this type. The setter takes only this list type,
		/// so the cast holds as long as _attributeList is set here or in the constructors.
		/// </summary>
		public LdCtrlLoadImagePropTypeAttributeList Attributes
		{
			get { return (LdCtrlLoadImagePropTypeAttributeList) _attributeList; }
			set { _attributeList = value; }
		}
	}
}
