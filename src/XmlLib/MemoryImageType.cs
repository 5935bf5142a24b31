/*
 * Wraps an element that carries the Data and Mask base64 attributes. Both constructors create the
 * attribute list, while only the descriptor-based constructor also adds a string value, which has
 * an empty type tag.
 */
namespace XmlLib
{
 /***************************************/
 /* CustomSimpleType for MemoryImageType */
 /***************************************/
 public class MemoryImageType : CustomElementBase
 {
  public MemoryImageType()
   : base("MemoryImageType", ClassNameEnumeration.MemoryImageType)
  {
   // Without this line, the Attributes getter would cast whatever _attributeList the base class
   // left behind.
   _attributeList = new MemoryImageTypeAttributeList();
  }//ctor

  public MemoryImageType(ListElementInfos elementInfos)
   : base(elementInfos, ClassNameEnumeration.MemoryImageType)
  {
   _attributeList = new MemoryImageTypeAttributeList();
   // The value takes the descriptor's default and usage, with an empty type tag.
   _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
  }//ctor
  public MemoryImageTypeAttributeList Attributes
  {
   get
   {
    return (MemoryImageTypeAttributeList)_attributeList;
   }
   set
   {
    _attributeList = value;
   }
  }
 }//MemoryImageType
}//namespace XmlLib
