/*
 * Typed list for LdCtrlMapErrorType elements. One element info, registered at construction, ties
 * the caller's element name to that class, and each accessor or factory casts the base result.
 */
namespace XmlLib
{
  public class LdCtrlMapErrorTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    public LdCtrlMapErrorTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlMapErrorType, sElementName, typeof(LdCtrlMapErrorType), sDefaultValue, elementUsage);
      AddElementInfo(_listElementInfo);
    }

    public new LdCtrlMapErrorType First
    {
      get { return (LdCtrlMapErrorType) _list[0]; }
    }

    public new LdCtrlMapErrorType this[int i]
    {
      get { return (LdCtrlMapErrorType) _list[i]; }
		}

    /// <summary>
    /// Goes through base AddNewObject, whereas NewLdCtrlMapError uses NewObject; both pass the
    /// stored element name.
    /// </summary>
    public LdCtrlMapErrorType AddNewLdCtrlMapError()
    {
      LdCtrlMapErrorType aLdCtrlMapError = (LdCtrlMapErrorType) base.AddNewObject(_listElementInfo.ElementName);
      return aLdCtrlMapError;
    }

    public LdCtrlMapErrorType NewLdCtrlMapError()
    {
      return (LdCtrlMapErrorType) base.NewObject(_listElementInfo.ElementName);
    }
  }
}
