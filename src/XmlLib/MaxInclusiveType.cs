/*
 * Wraps a simple element whose value is a string attribute tagged MinMaxInclusive_t, and that
 * value is created only when a descriptor is supplied.
 */
namespace XmlLib
{
 /***************************************/
 /* CustomSimpleType for MaxInclusiveType */
 /***************************************/
 public class MaxInclusiveType : CustomElementBase
 {
  public MaxInclusiveType()
   : base("MaxInclusiveType", ClassNameEnumeration.MaxInclusiveType)
  {
  }//ctor

  public MaxInclusiveType(ListElementInfos elementInfos)
   : base(elementInfos, ClassNameEnumeration.MaxInclusiveType)
  {
   // The value starts from the descriptor's default and usage, with the same type tag as
   // MaxInclusive1Type.
   _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "MinMaxInclusive_t");
  }//ctor
 }//MaxInclusiveType
}//namespace XmlLib
