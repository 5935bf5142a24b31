/*
 * Element class for the LdCtrlProcType_t type, without attributes; the ListElementInfos
 * constructor alone sets _value from the list's default and usage.
 */
namespace XmlLib
{
  public class LdCtrlProcType_tType : CustomElementBase
  {

    public LdCtrlProcType_tType() : base("LdCtrlProcType_tType", ClassNameEnumeration.LdCtrlProcType_tType)
    {
    }

    public LdCtrlProcType_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlProcType_tType)
    {
      _value = new  XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
    }
  }
}
