namespace XmlLib
{
 /********************************/
 /* CustomListBase for LoadControls_tType */
 /********************************/
 public class LoadControls_tTypeList : CustomListBase
 {
  private CustomListElementInfos _listElementInfo;

  /// <summary>
  /// Holds elements of one kind under the name the caller gives; default value and usage are passed
  /// through to each element created.
  /// </summary>
  public LoadControls_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
   : base(parent)
  {
   _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LoadControls_tType, sElementName, typeof(LoadControls_tType), sDefaultValue, elementUsage);
   base.AddElementInfo(_listElementInfo);
  }//ctor
  /// <summary>
  /// Returns the first element
  /// </summary>
  public LoadControls_tType First
  {
   get
   {
    // Throws if the list is empty; check the count before reading First.
    return (LoadControls_tType)((ElementListBase)_list)[0];
   }
  }
  public LoadControls_tType this[int i]
  {
   get
   {
    // Every entry is of the single registered type, so this cast holds for any valid index.
    return (LoadControls_tType)((ElementListBase)_list)[i];
   }
  }
  /// <summary>
  /// Addes a new LoadControls_tType element
  /// </summary>
  public LoadControls_tType AddNewLoadControls_t()
  {
   // Builds the element and appends it to the list.
   LoadControls_tType element = (LoadControls_tType)base.AddNewObject(_listElementInfo.ElementName);
   return element;
  }
  /// <summary>
  /// Creates a new LoadControls_tType element
  /// </summary>
  public LoadControls_tType NewLoadControls_t()
  {
   // Builds an element without adding it to this list; the caller must add it to keep it.
   return (LoadControls_tType)base.NewObject(_listElementInfo.ElementName);
  }
 }//LoadControls_tTypeList
}//namespace XmlLib
