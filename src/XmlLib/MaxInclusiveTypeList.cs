namespace XmlLib
{
 /********************************/
 /* CustomListBase for MaxInclusiveType */
 /********************************/
 public class MaxInclusiveTypeList : CustomListBase
 {
  private CustomListElementInfos _listElementInfo;

  /// <summary>
  /// Holds upper-limit elements under the name the caller supplies.
  /// </summary>
  public MaxInclusiveTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
   : base(parent)
  {
   _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.MaxInclusiveType, sElementName, typeof(MaxInclusiveType), sDefaultValue, elementUsage);
   base.AddElementInfo(_listElementInfo);
  }//ctor
  /// <summary>
  /// Returns the first element
  /// </summary>
  public MaxInclusiveType First
  {
   get
   {
    // Throws if the list is empty.
    return (MaxInclusiveType)((ElementListBase)_list)[0];
   }
  }
  public MaxInclusiveType this[int i]
  {
   get
   {
    return (MaxInclusiveType)((ElementListBase)_list)[i];
   }
  }
  /// <summary>
  /// Addes a new MaxInclusiveType element
  /// </summary>
  public MaxInclusiveType AddNewMaxInclusive()
  {
   MaxInclusiveType element = (MaxInclusiveType)base.AddNewObject(_listElementInfo.ElementName);
   return element;
  }
  /// <summary>
  /// Creates a new MaxInclusiveType element
  /// </summary>
  public MaxInclusiveType NewMaxInclusive()
  {
   // Creates an element without adding it to the list.
   return (MaxInclusiveType)base.NewObject(_listElementInfo.ElementName);
  }
 }//MaxInclusiveTypeList
}//namespace XmlLib
