/*
 * Declares two required attributes: CodeSegment, an IDREF that must match an ID declared elsewhere
 * in the same XML document, and Offset, a string tagged HexDecValue_t.
 */
namespace XmlLib
{
 /*************************************/
 /* AttributeList for Memory_tType */
 /*************************************/
 public class Memory_tTypeAttributeList : AttributeList
 {
  /// <summary>
  /// Under XML Schema rules, an IDREF value that matches no ID in the document makes the document
  /// invalid.
  /// </summary>
  private XmlAttribRefId _attrCodeSegment = new XmlAttribRefId("CodeSegment", "", XmlElementUsage.Required, "IDREF");
  private XmlAttribString _attrOffset = new XmlAttribString("Offset", "", XmlElementUsage.Required, "HexDecValue_t");

  public Memory_tTypeAttributeList()
  {
   _alAttributes = new System.Collections.ArrayList(2);
   // CodeSegment is added before Offset, which fixes their order in _alAttributes.
   _alAttributes.Add(_attrCodeSegment);
   _alAttributes.Add(_attrOffset);
  }

  public XmlAttribRefId CodeSegment
  {
   get
   {
    return _attrCodeSegment;
   }
   set
   {
    _attrCodeSegment = value;
   }
  }
  public XmlAttribString Offset
  {
   get
   {
    return _attrOffset;
   }
   set
   {
    // The setter replaces only the field; _alAttributes keeps the Offset instance created at
    // construction.
    _attrOffset = value;
   }
  }
 }//Memory_tTypeAttributeList
}//namespace XmlLib
