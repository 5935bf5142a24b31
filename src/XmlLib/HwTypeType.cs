/*
 * One HwType element whose attribute data lives in HwTypeTypeAttributeList. Both constructors
 * create that list, and the list-infos constructor also builds the text value.
 */
namespace XmlLib
{
	public class HwTypeType : CustomElementBase
	{
		public HwTypeType()
			: base("HwTypeType", ClassNameEnumeration.HwTypeType)
		{
			_attributeList = new HwTypeTypeAttributeList();
		}

		public HwTypeType( ListElementInfos elementInfos )
			: base( elementInfos, ClassNameEnumeration.HwTypeType )
		{
			_attributeList = new HwTypeTypeAttributeList();
       _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
		
		public new HwTypeTypeAttributeList Attributes
		{
			get{ return (HwTypeTypeAttributeList)_attributeList;}
			set{ _attributeList = value; }
		}
	}
}
