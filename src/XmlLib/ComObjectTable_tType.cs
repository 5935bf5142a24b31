/*
 * Value-only element without attributes or children; only the list-infos constructor sets _value,
 * from the infos' default and usage.
 */
namespace XmlLib
{
	public class ComObjectTable_tType : CustomElementBase
	{
		public ComObjectTable_tType() : base("ComObjectTable_tType",ClassNameEnumeration.ComObjectTable_tType)
		{
		}

		public ComObjectTable_tType(ListElementInfos elementInfos):
			base(elementInfos,ClassNameEnumeration.ComObjectTable_tType)
		{
			_value = new XmlAttribString("value",elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "");
		}
	}
}
