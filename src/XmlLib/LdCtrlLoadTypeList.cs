/*
 * Typed list for LdCtrlLoadType elements. Its constructor registers a single element info, and its
 * accessors cast base results to LdCtrlLoadType.
 */
namespace XmlLib
{
  public class LdCtrlLoadTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    public LdCtrlLoadTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlLoadType, sElementName, typeof(LdCtrlLoadType), sDefaultValue, elementUsage);
      AddElementInfo(_listElementInfo);
    }

    public new LdCtrlLoadType First
    {
      get { return (LdCtrlLoadType) _list[0]; }
    }

    public new LdCtrlLoadType this[int i]
    {
      // The new modifier hides the base indexer. i goes straight to _list, so range checking is
      // left to _list.
      get { return (LdCtrlLoadType) _list[i]; }
		}

    public LdCtrlLoadType AddNewLdCtrlLoad()
    {
      LdCtrlLoadType aLdCtrlLoad = (LdCtrlLoadType) base.AddNewObject(_listElementInfo.ElementName);
      return aLdCtrlLoad;
    }

    public LdCtrlLoadType NewLdCtrlLoad()
    {
      return (LdCtrlLoadType) base.NewObject(_listElementInfo.ElementName);
    }
  }
}
