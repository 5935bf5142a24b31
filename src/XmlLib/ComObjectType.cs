/*
 * Element for a single ComObject that carries the ComObjectTypeAttributeList set; both
 * constructors create that list, and only the list-infos one also sets a string value.
 */
namespace XmlLib
{
	public class ComObjectType : CustomElementBase
	{
		public ComObjectType():base("ComObjectType",ClassNameEnumeration.ComObjectType)
		{
			_attributeList = new ComObjectTypeAttributeList();
		}

		public ComObjectType(ListElementInfos elementInfos): base(elementInfos,ClassNameEnumeration.ComObjectType)
		{
			_attributeList = new ComObjectTypeAttributeList();

			_value = new XmlAttribString("value",elementInfos.DefaultValue,
					elementInfos.XmlElementUsage, "");
		}
	
		/// <summary>
		/// Typed view over _attributeList that hides the base member.
		/// </summary>
		public new ComObjectTypeAttributeList Attributes
		{
			get
			{
				return (ComObjectTypeAttributeList)this._attributeList;
			}
			set
			{
				_attributeList = value;
			}
		}
	}
}
