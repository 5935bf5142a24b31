/*
 * One element whose data is the eight attributes in LdCtrlAbsSegmentTypeAttributeList. Both
 * constructors create that list, and the list-infos constructor also builds a text value.
 */
namespace XmlLib
{
	public class LdCtrlAbsSegmentType : CustomElementBase
	{
		public LdCtrlAbsSegmentType()
			: base("LdCtrlAbsSegmentType", ClassNameEnumeration.LdCtrlAbsSegmentType)
		{
			_attributeList = new LdCtrlAbsSegmentTypeAttributeList();
		}

		public LdCtrlAbsSegmentType( ListElementInfos elementInfos )
			: base( elementInfos, ClassNameEnumeration.LdCtrlAbsSegmentType )
		{
			_attributeList = new LdCtrlAbsSegmentTypeAttributeList();
       _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
		
		public new LdCtrlAbsSegmentTypeAttributeList Attributes
		{
			get{ return (LdCtrlAbsSegmentTypeAttributeList)_attributeList;}
			// The getter casts, so only an LdCtrlAbsSegmentTypeAttributeList may be assigned here.
			set{ _attributeList = value; }
		}
	}
}
