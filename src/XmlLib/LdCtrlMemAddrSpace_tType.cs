/*
 * Element class for the LdCtrlMemAddrSpace_t type, with no attribute list; only the
 * ListElementInfos constructor creates the value string from the list's default and usage.
 */
namespace XmlLib
{
  public class LdCtrlMemAddrSpace_tType : CustomElementBase
  {

    public LdCtrlMemAddrSpace_tType() : base("LdCtrlMemAddrSpace_tType", ClassNameEnumeration.LdCtrlMemAddrSpace_tType)
    {
    }

    public LdCtrlMemAddrSpace_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlMemAddrSpace_tType)
    {
      _value = new  XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
    }
  }
}
