/*
 * Wraps an element that carries the Data and Mask base64 attributes. Both constructors create the
 * attribute list, while only the descriptor-based constructor also adds a string value, which has
 * an empty type tag.
 */
namespace XmlLib
{
 /***************************************/
 /* CustomSimpleType for MemoryImage1Type */
 /***************************************/
 public class MemoryImage1Type : CustomElementBase
 {
  public MemoryImage1Type()
   : base("MemoryImage1Type", ClassNameEnumeration.MemoryImage1Type)
  {
   // Without this line, the Attributes getter would cast whatever _attributeList the base class
   // left behind.
   _attributeList = new MemoryImage1TypeAttributeList();
  }//ctor

  public MemoryImage1Type(ListElementInfos elementInfos)
   : base(elementInfos, ClassNameEnumeration.MemoryImage1Type)
  {
   _attributeList = new MemoryImage1TypeAttributeList();
   // The value takes the descriptor's default and usage; the empty type tag is passed through
   // unchanged.
   _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
  }//ctor
  public MemoryImage1TypeAttributeList Attributes
  {
   get
   {
    return (MemoryImage1TypeAttributeList)_attributeList;
   }
   set
   {
    _attributeList = value;
   }
  }
 }//MemoryImage1Type
}//namespace XmlLib
