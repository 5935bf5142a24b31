/*
 * Wraps a simple element whose value is a string attribute tagged MinMaxInclusive_t, and that
 * value is created only when a descriptor is supplied.
 */
namespace XmlLib
{
 /***************************************/
 /* CustomSimpleType for MaxInclusive1Type */
 /***************************************/
 public class MaxInclusive1Type : CustomElementBase
 {
  public MaxInclusive1Type()
   : base("MaxInclusive1Type", ClassNameEnumeration.MaxInclusive1Type)
  {
  }//ctor

  public MaxInclusive1Type(ListElementInfos elementInfos)
   : base(elementInfos, ClassNameEnumeration.MaxInclusive1Type)
  {
   // The value starts from the descriptor's default and usage, so an empty default yields an empty
   // string.
   _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "MinMaxInclusive_t");
  }//ctor
 }//MaxInclusive1Type
}//namespace XmlLib
