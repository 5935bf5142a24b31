namespace XmlLib
{
 /********************************/
 /* CustomListBase for MemoryImageType */
 /********************************/
 public class MemoryImageTypeList : CustomListBase
 {
  private CustomListElementInfos _listElementInfo;

  /// <summary>
  /// Holds memory image elements under the name the caller supplies.
  /// </summary>
  public MemoryImageTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
   : base(parent)
  {
   _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.MemoryImageType, sElementName, typeof(MemoryImageType), sDefaultValue, elementUsage);
   base.AddElementInfo(_listElementInfo);
  }//ctor
  /// <summary>
  /// Returns the first element
  /// </summary>
  public MemoryImageType First
  {
   get
   {
    // Throws if the list is empty.
    return (MemoryImageType)((ElementListBase)_list)[0];
   }
  }
  public MemoryImageType this[int i]
  {
   get
   {
    return (MemoryImageType)((ElementListBase)_list)[i];
   }
  }
  /// <summary>
  /// Addes a new MemoryImageType element
  /// </summary>
  public MemoryImageType AddNewMemoryImage()
  {
   MemoryImageType element = (MemoryImageType)base.AddNewObject(_listElementInfo.ElementName);
   return element;
  }
  /// <summary>
  /// Creates a new MemoryImageType element
  /// </summary>
  public MemoryImageType NewMemoryImage()
  {
   // Creates an element without adding it to the list.
   return (MemoryImageType)base.NewObject(_listElementInfo.ElementName);
  }
 }//MemoryImageTypeList
}//namespace XmlLib
