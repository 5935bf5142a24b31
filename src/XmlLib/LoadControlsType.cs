/*
 * Wraps a simple element whose value is a string attribute tagged LoadControls_t. Only the
 * descriptor-based constructor creates that value; the parameterless one leaves _value unset here.
 */
namespace XmlLib
{
 /***************************************/
 /* CustomSimpleType for LoadControlsType */
 /***************************************/
 public class LoadControlsType : CustomElementBase
 {
  public LoadControlsType()
   : base("LoadControlsType", ClassNameEnumeration.LoadControlsType)
  {
  }//ctor

  public LoadControlsType(ListElementInfos elementInfos)
   : base(elementInfos, ClassNameEnumeration.LoadControlsType)
  {
   _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "LoadControls_t");
  }//ctor
 }//LoadControlsType
}//namespace XmlLib
