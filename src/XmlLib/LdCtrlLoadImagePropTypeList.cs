/*
 * Typed list wrapper for LdCtrlLoadImagePropType elements. The constructor registers one
 * CustomListElementInfos that names the element, its CLR type, its default value and its usage,
 * and the accessors and factory methods cast base results to LdCtrlLoadImagePropType.
 */
namespace XmlLib
{
  public class LdCtrlLoadImagePropTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    public LdCtrlLoadImagePropTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlLoadImagePropType, sElementName, typeof(LdCtrlLoadImagePropType), sDefaultValue, elementUsage);
      AddElementInfo(_listElementInfo);
    }

    public new LdCtrlLoadImagePropType First
    {
      // There is no emptiness check here: index 0 goes straight to _list, and the cast throws
      // InvalidCastException if the stored object is another type.
      get { return (LdCtrlLoadImagePropType) _list[0]; }
    }

    public new LdCtrlLoadImagePropType this[int i]
    {
      get { return (LdCtrlLoadImagePropType) _list[i]; }
		}

    public LdCtrlLoadImagePropType AddNewLdCtrlLoadImageProp()
    {
      LdCtrlLoadImagePropType aLdCtrlLoadImageProp = (LdCtrlLoadImagePropType) base.AddNewObject(_listElementInfo.ElementName);
      return aLdCtrlLoadImageProp;
    }

    public LdCtrlLoadImagePropType NewLdCtrlLoadImageProp()
    {
      return (LdCtrlLoadImagePropType) base.NewObject(_listElementInfo.ElementName);
    }
  }
}
