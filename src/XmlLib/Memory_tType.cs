/*
 * Represents a complex element with no child lists, carrying only the CodeSegment and Offset
 * attributes. The descriptor-based constructor also adds a value tagged complexType.
 */
namespace XmlLib
{
 /***************************************/
 /* CustomComplexType for Memory_tType */
 /***************************************/
 public class Memory_tType : CustomElementBase
 {
  public Memory_tType()
   : base("Memory_tType", ClassNameEnumeration.Memory_tType)
  {
   // The attribute list must exist before Attributes is read, because the getter casts
   // _attributeList directly.
   _attributeList = new Memory_tTypeAttributeList();
  }//ctor

  public Memory_tType(ListElementInfos elementInfos)
   : base(elementInfos, ClassNameEnumeration.Memory_tType)
  {
   _attributeList = new Memory_tTypeAttributeList();
   // The value takes the descriptor's default and usage and is tagged complexType.
   _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
  }//ctor
  public Memory_tTypeAttributeList Attributes
  {
   get
   {
    return (Memory_tTypeAttributeList)_attributeList;
   }
   set
   {
    _attributeList = value;
   }
  }
 }//Memory_tType
}//namespace XmlLib
