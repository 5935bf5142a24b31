/*
 * Typed list for LdCtrlMemAddrSpace_tType elements. The constructor registers one element info
 * with the caller's name, default value and usage, and the accessors and factories cast base
 * results to that class.
 */
namespace XmlLib
{
  public class LdCtrlMemAddrSpace_tTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    public LdCtrlMemAddrSpace_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlMemAddrSpace_tType, sElementName, typeof(LdCtrlMemAddrSpace_tType), sDefaultValue, elementUsage);
      AddElementInfo(_listElementInfo);
    }

    public new LdCtrlMemAddrSpace_tType First
    {
      get { return (LdCtrlMemAddrSpace_tType) _list[0]; }
    }

    public new LdCtrlMemAddrSpace_tType this[int i]
    {
      get { return (LdCtrlMemAddrSpace_tType) _list[i]; }
		}

    /// <summary>
    /// Calls base AddNewObject with the stored element name, while NewLdCtrlMemAddrSpace_t below
    /// calls NewObject instead. Either cast throws if the base hands back another type.
    /// </summary>
    public LdCtrlMemAddrSpace_tType AddNewLdCtrlMemAddrSpace_t()
    {
      LdCtrlMemAddrSpace_tType aLdCtrlMemAddrSpace_t = (LdCtrlMemAddrSpace_tType) base.AddNewObject(_listElementInfo.ElementName);
      return aLdCtrlMemAddrSpace_t;
    }

    public LdCtrlMemAddrSpace_tType NewLdCtrlMemAddrSpace_t()
    {
      return (LdCtrlMemAddrSpace_tType) base.NewObject(_listElementInfo.ElementName);
    }
  }
}
