namespace XmlLib
{
 /********************************/
 /* CustomListBase for MemoryImage1Type */
 /********************************/
 public class MemoryImage1TypeList : CustomListBase
 {
  private CustomListElementInfos _listElementInfo;

  /// <summary>
  /// Holds memory image elements under the name the caller supplies.
  /// </summary>
  public MemoryImage1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
   : base(parent)
  {
   _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.MemoryImage1Type, sElementName, typeof(MemoryImage1Type), sDefaultValue, elementUsage);
   base.AddElementInfo(_listElementInfo);
  }//ctor
  /// <summary>
  /// Returns the first element
  /// </summary>
  public MemoryImage1Type First
  {
   get
   {
    // Throws if the list is empty.
    return (MemoryImage1Type)((ElementListBase)_list)[0];
   }
  }
  public MemoryImage1Type this[int i]
  {
   get
   {
    return (MemoryImage1Type)((ElementListBase)_list)[i];
   }
  }
  /// <summary>
  /// Addes a new MemoryImage1Type element
  /// </summary>
  public MemoryImage1Type AddNewMemoryImage()
  {
   MemoryImage1Type element = (MemoryImage1Type)base.AddNewObject(_listElementInfo.ElementName);
   return element;
  }
  /// <summary>
  /// Creates a new MemoryImage1Type element
  /// </summary>
  public MemoryImage1Type NewMemoryImage()
  {
   // Creates an element without adding it to the list.
   return (MemoryImage1Type)base.NewObject(_listElementInfo.ElementName);
  }
 }//MemoryImage1TypeList
}//namespace XmlLib
