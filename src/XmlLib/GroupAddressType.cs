/*
 * One group-address element. Both constructors create its GroupAddressTypeAttributeList, and only
 * the list-infos constructor also builds the text value.
 */
namespace XmlLib
{
	/// <summary>
	/// Definition of one group address
	/// </summary>
	public class GroupAddressType : CustomElementBase
	{
		public GroupAddressType()
			: base("GroupAddressType", ClassNameEnumeration.GroupAddressType)
		{
			_attributeList = new GroupAddressTypeAttributeList();
		}

		public GroupAddressType( ListElementInfos elementInfos )
			: base( elementInfos, ClassNameEnumeration.GroupAddressType )
		{
			_attributeList = new GroupAddressTypeAttributeList();
       _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
		
		public new GroupAddressTypeAttributeList Attributes
		{
			get{ return (GroupAddressTypeAttributeList)_attributeList;}
			// Stores any AttributeList, but the getter casts, so assigning a different subclass
			// here makes the next read throw InvalidCastException.
			set{ _attributeList = value; }
		}
	}
}
