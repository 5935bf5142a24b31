/*
 * Typed list for LdCtrlProgressTextType elements. The constructor registers one element info that
 * ties the caller's element name, default and usage to that class, and the accessors and factories
 * cast base results.
 */
namespace XmlLib
{
  public class LdCtrlProgressTextTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    public LdCtrlProgressTextTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlProgressTextType, sElementName, typeof(LdCtrlProgressTextType), sDefaultValue, elementUsage);
      AddElementInfo(_listElementInfo);
    }

    public new LdCtrlProgressTextType First
    {
      get { return (LdCtrlProgressTextType) _list[0]; }
    }

    public new LdCtrlProgressTextType this[int i]
    {
      get { return (LdCtrlProgressTextType) _list[i]; }
		}

    /// <summary>
    /// Uses AddNewObject here, whereas NewLdCtrlProgressText uses NewObject; both take the element
    /// name stored at construction.
    /// </summary>
    public LdCtrlProgressTextType AddNewLdCtrlProgressText()
    {
      LdCtrlProgressTextType aLdCtrlProgressText = (LdCtrlProgressTextType) base.AddNewObject(_listElementInfo.ElementName);
      return aLdCtrlProgressText;
    }

    public LdCtrlProgressTextType NewLdCtrlProgressText()
    {
      return (LdCtrlProgressTextType) base.NewObject(_listElementInfo.ElementName);
    }
  }
}
