namespace XmlLib
{
 /********************************/
 /* CustomListBase for LoadControlsType */
 /********************************/
 public class LoadControlsTypeList : CustomListBase
 {
  private CustomListElementInfos _listElementInfo;

  /// <summary>
  /// Holds elements of one kind under the name the caller supplies.
  /// </summary>
  public LoadControlsTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
   : base(parent)
  {
   _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LoadControlsType, sElementName, typeof(LoadControlsType), sDefaultValue, elementUsage);
   base.AddElementInfo(_listElementInfo);
  }//ctor
  /// <summary>
  /// Returns the first element
  /// </summary>
  public LoadControlsType First
  {
   get
   {
    // Throws if the list is empty.
    return (LoadControlsType)((ElementListBase)_list)[0];
   }
  }
  public LoadControlsType this[int i]
  {
   get
   {
    return (LoadControlsType)((ElementListBase)_list)[i];
   }
  }
  /// <summary>
  /// Addes a new LoadControlsType element
  /// </summary>
  public LoadControlsType AddNewLoadControls()
  {
   LoadControlsType element = (LoadControlsType)base.AddNewObject(_listElementInfo.ElementName);
   return element;
  }
  /// <summary>
  /// Creates a new LoadControlsType element
  /// </summary>
  public LoadControlsType NewLoadControls()
  {
   // Creates an element without adding it to the list.
   return (LoadControlsType)base.NewObject(_listElementInfo.ElementName);
  }
 }//LoadControlsTypeList
}//namespace XmlLib
