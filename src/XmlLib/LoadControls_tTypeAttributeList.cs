/*
 * Defines the single optional MergeID attribute, typed xs:unsignedByte (range 0 to 255), and
 * registers it in _alAttributes.
 */
namespace XmlLib
{
 /***************************************/
 /* AttributeList for LoadControls_tType */
 /***************************************/
 public class LoadControls_tTypeAttributeList : AttributeList
 {
  private XmlAttribUnsignedByte _attrMergeID = new XmlAttribUnsignedByte("MergeID", "", XmlElementUsage.Optional, "xs:unsignedByte");

  public LoadControls_tTypeAttributeList()
  {
   _alAttributes = new System.Collections.ArrayList(1);
   _alAttributes.Add(_attrMergeID);
  }

  public XmlAttribUnsignedByte MergeID
  {
   get
   {
    return _attrMergeID;
   }
   set
   {
    // The setter reassigns only the field; _alAttributes keeps the instance that was added in the
    // constructor.
    _attrMergeID = value;
   }
  }
 }//LoadControls_tTypeAttributeList
}//namespace XmlLib
