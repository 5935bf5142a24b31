/*
 * Declares two required base64Binary attributes, Data and Mask, both with empty defaults, and
 * registers them in _alAttributes in that order.
 */
namespace XmlLib
{
 /*************************************/
 /* AttributeList for MemoryImage1Type */
 /*************************************/
 public class MemoryImage1TypeAttributeList : AttributeList
 {
  /// <summary>
  /// Data is marked Required, yet it starts as an empty string until a caller sets it.
  /// </summary>
  private XmlAttribBase64Binary _attrData = new XmlAttribBase64Binary("Data", "", XmlElementUsage.Required, "xs:base64Binary");
  private XmlAttribBase64Binary _attrMask = new XmlAttribBase64Binary("Mask", "", XmlElementUsage.Required, "xs:base64Binary");

  public MemoryImage1TypeAttributeList()
  {
   // The initial capacity matches the two attributes added next.
   _alAttributes = new System.Collections.ArrayList(2);
   _alAttributes.Add(_attrData);
   _alAttributes.Add(_attrMask);
  }

  public XmlAttribBase64Binary Data
  {
   get
   {
    return _attrData;
   }
   set
   {
    // The setter replaces only the field; the instance already stored in _alAttributes stays as it
    // was.
    _attrData = value;
   }
  }
  public XmlAttribBase64Binary Mask
  {
   get
   {
    return _attrMask;
   }
   set
   {
    _attrMask = value;
   }
  }
 }//MemoryImage1TypeAttributeList
}//namespace XmlLib
