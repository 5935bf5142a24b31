/*
 * Typed list for LdCtrlProcType_tType elements, which registers a single element info at
 * construction and casts every base result to that class.
 */
namespace XmlLib
{
  public class LdCtrlProcType_tTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    public LdCtrlProcType_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlProcType_tType, sElementName, typeof(LdCtrlProcType_tType), sDefaultValue, elementUsage);
      AddElementInfo(_listElementInfo);
    }

    public new LdCtrlProcType_tType First
    {
      // Index 0 is read without an emptiness check, and the cast throws InvalidCastException for
      // any other stored type.
      get { return (LdCtrlProcType_tType) _list[0]; }
    }

    public new LdCtrlProcType_tType this[int i]
    {
      get { return (LdCtrlProcType_tType) _list[i]; }
		}

    /// <summary>
    /// AddNewLdCtrlProcType_t goes through base AddNewObject, and NewLdCtrlProcType_t goes through
    /// NewObject.
    /// </summary>
    public LdCtrlProcType_tType AddNewLdCtrlProcType_t()
    {
      LdCtrlProcType_tType aLdCtrlProcType_t = (LdCtrlProcType_tType) base.AddNewObject(_listElementInfo.ElementName);
      return aLdCtrlProcType_t;
    }

    public LdCtrlProcType_tType NewLdCtrlProcType_t()
    {
      return (LdCtrlProcType_tType) base.NewObject(_listElementInfo.ElementName);
    }
  }
}
