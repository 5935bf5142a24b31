/*
 * Typed list for LdCtrlLoadImageRelMemType. The constructor binds the caller's element name,
 * default and usage to that class and its enumeration entry, and every accessor casts what the
 * base list holds.
 */
namespace XmlLib
{
  public class LdCtrlLoadImageRelMemTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    public LdCtrlLoadImageRelMemTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlLoadImageRelMemType, sElementName, typeof(LdCtrlLoadImageRelMemType), sDefaultValue, elementUsage);
      AddElementInfo(_listElementInfo);
    }

    public new LdCtrlLoadImageRelMemType First
    {
      get { return (LdCtrlLoadImageRelMemType) _list[0]; }
    }

    public new LdCtrlLoadImageRelMemType this[int i]
    {
      get { return (LdCtrlLoadImageRelMemType) _list[i]; }
		}

    /// <summary>
    /// Uses base AddNewObject with the name stored at construction, while NewLdCtrlLoadImageRelMem
    /// below uses base NewObject. Both casts fail if the base returns another type.
    /// </summary>
    public LdCtrlLoadImageRelMemType AddNewLdCtrlLoadImageRelMem()
    {
      LdCtrlLoadImageRelMemType aLdCtrlLoadImageRelMem = (LdCtrlLoadImageRelMemType) base.AddNewObject(_listElementInfo.ElementName);
      return aLdCtrlLoadImageRelMem;
    }

    public LdCtrlLoadImageRelMemType NewLdCtrlLoadImageRelMem()
    {
      return (LdCtrlLoadImageRelMemType) base.NewObject(_listElementInfo.ElementName);
    }
  }
}
