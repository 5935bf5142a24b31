/*
 * Element with no attributes or child lists whose only content is a string value, which only the
 * list-infos constructor creates.
 */
namespace XmlLib
{
	public class ComObjectSize_tType : CustomElementBase
	{
		public ComObjectSize_tType() : base("ComObjectSize_tType",ClassNameEnumeration.ComObjectSize_tType)
		{
		}

		public ComObjectSize_tType(ListElementInfos elementInfos):
			base(elementInfos,ClassNameEnumeration.ComObjectSize_tType)
		{
			_value = new XmlAttribString("value",elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "");
		}
	}
}
