namespace XmlLib
{
 /********************************/
 /* CustomListBase for Memory_tType */
 /********************************/
 public class Memory_tTypeList : CustomListBase
 {
  private CustomListElementInfos _listElementInfo;

  /// <summary>
  /// Holds memory address elements under the name the caller supplies.
  /// </summary>
  public Memory_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
   : base(parent)
  {
   _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Memory_tType, sElementName, typeof(Memory_tType), sDefaultValue, elementUsage);
   base.AddElementInfo(_listElementInfo);
  }//ctor
  /// <summary>
  /// Returns the first element
  /// </summary>
  public Memory_tType First
  {
   get
   {
    // Throws if the list is empty.
    return (Memory_tType)((ElementListBase)_list)[0];
   }
  }
  public Memory_tType this[int i]
  {
   get
   {
    return (Memory_tType)((ElementListBase)_list)[i];
   }
  }
  /// <summary>
  /// Addes a new Memory_tType element
  /// </summary>
  public Memory_tType AddNewMemory_t()
  {
   Memory_tType element = (Memory_tType)base.AddNewObject(_listElementInfo.ElementName);
   return element;
  }
  /// <summary>
  /// Creates a new Memory_tType element
  /// </summary>
  public Memory_tType NewMemory_t()
  {
   // Creates an element without adding it to the list.
   return (Memory_tType)base.NewObject(_listElementInfo.ElementName);
  }
 }//Memory_tTypeList
}//namespace XmlLib
