namespace XmlLib
{
 /********************************/
 /* CustomListBase for MaxInclusive1Type */
 /********************************/
 public class MaxInclusive1TypeList : CustomListBase
 {
  private CustomListElementInfos _listElementInfo;

  /// <summary>
  /// Holds upper-limit elements under the name the caller supplies.
  /// </summary>
  public MaxInclusive1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
   : base(parent)
  {
   _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.MaxInclusive1Type, sElementName, typeof(MaxInclusive1Type), sDefaultValue, elementUsage);
   base.AddElementInfo(_listElementInfo);
  }//ctor
  /// <summary>
  /// Returns the first element
  /// </summary>
  public MaxInclusive1Type First
  {
   get
   {
    // Throws if the list is empty.
    return (MaxInclusive1Type)((ElementListBase)_list)[0];
   }
  }
  public MaxInclusive1Type this[int i]
  {
   get
   {
    return (MaxInclusive1Type)((ElementListBase)_list)[i];
   }
  }
  /// <summary>
  /// Addes a new MaxInclusive1Type element
  /// </summary>
  public MaxInclusive1Type AddNewMaxInclusive()
  {
   MaxInclusive1Type element = (MaxInclusive1Type)base.AddNewObject(_listElementInfo.ElementName);
   return element;
  }
  /// <summary>
  /// Creates a new MaxInclusive1Type element
  /// </summary>
  public MaxInclusive1Type NewMaxInclusive()
  {
   // Creates an element without adding it to the list.
   return (MaxInclusive1Type)base.NewObject(_listElementInfo.ElementName);
  }
 }//MaxInclusive1TypeList
}//namespace XmlLib
