/*
 * Element that holds one Connection_tTypeAttributeList. The list-infos constructor also creates a
 * string value whose schema type string is complexType, where the sibling element types pass an
 * empty string.
 */
namespace XmlLib
{
	public class Connection_tType : CustomElementBase
	{
		public Connection_tType():
			base("Connection_tType",ClassNameEnumeration.Connection_tType)
		{
			_attributeList = new Connection_tTypeAttributeList();
		}

		public Connection_tType(ListElementInfos elementInfos):
			base(elementInfos, ClassNameEnumeration.Connection_tType)
		{
			_attributeList = new Connection_tTypeAttributeList();

			_value = new XmlAttribString("value",elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "complexType");
		}
	
		public Connection_tTypeAttributeList Attributes
		{
			get
			{
				return (Connection_tTypeAttributeList)this._attributeList;
			}
			set
			{
				_attributeList = value;
			}
		}
	}
}
