/*
 * Element whose value is base64 binary; only the list-infos constructor sets _value, to an
 * XmlAttribBase64Binary.
 */
namespace XmlLib
{
	public class Data1Type : CustomElementBase
	{
		public Data1Type() : base("Data1Type",ClassNameEnumeration.Data1Type)
		{
		}

		public Data1Type(ListElementInfos elementInfos):
			base(elementInfos,ClassNameEnumeration.Data1Type)
		{
			_value = new XmlAttribBase64Binary("value",elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "xs:base64Binary");
		}

		new public XmlAttribBase64Binary ElementValue
		{
			get
			{
				// A null base value passes the cast as null; a value of any other type throws
				// InvalidCastException.
				return (XmlAttribBase64Binary)base.ElementValue;
			}
		}
	}
}
