/*
 * Typed list for LdCtrlReadFunctionPropType elements. The constructor records one
 * CustomListElementInfos with the element name, CLR type, default value and usage, and the
 * accessors and factory methods cast what the base list returns.
 */
namespace XmlLib
{
  public class LdCtrlReadFunctionPropTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    public LdCtrlReadFunctionPropTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlReadFunctionPropType, sElementName, typeof(LdCtrlReadFunctionPropType), sDefaultValue, elementUsage);
      AddElementInfo(_listElementInfo);
    }

    /// <summary>
    /// Hides the base First. Index 0 is read with no emptiness check, and a stored object of
    /// another type makes the cast throw.
    /// </summary>
    public new LdCtrlReadFunctionPropType First
    {
      get { return (LdCtrlReadFunctionPropType) _list[0]; }
    }

    public new LdCtrlReadFunctionPropType this[int i]
    {
      get { return (LdCtrlReadFunctionPropType) _list[i]; }
		}

    public LdCtrlReadFunctionPropType AddNewLdCtrlReadFunctionProp()
    {
      LdCtrlReadFunctionPropType aLdCtrlReadFunctionProp = (LdCtrlReadFunctionPropType) base.AddNewObject(_listElementInfo.ElementName);
      return aLdCtrlReadFunctionProp;
    }

    public LdCtrlReadFunctionPropType NewLdCtrlReadFunctionProp()
    {
      return (LdCtrlReadFunctionPropType) base.NewObject(_listElementInfo.ElementName);
    }
  }
}
