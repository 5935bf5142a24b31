/*
 * Represents an element that carries an optional MergeID attribute and one child list holding any
 * mix of the load-control kinds. Both constructors create the attribute list and the choice list,
 * then store that list as the single entry of _alElementList.
 */
namespace XmlLib
{
 /***************************************/
 /* CustomComplexType for LoadControls_tType */
 /***************************************/
 public class LoadControls_tType : CustomElementBase
 {
  private LoadControls_tChoiceTypeList _listLoadControls_tChoiceType = null;

  public LoadControls_tType()
   : base("LoadControls_tType", ClassNameEnumeration.LoadControls_tType)
  {
   _attributeList = new LoadControls_tTypeAttributeList();
   // Passing this as parent ties every entry later added through Choice to this element.
   _listLoadControls_tChoiceType = new LoadControls_tChoiceTypeList(this);
   _alElementList = new System.Collections.ArrayList(1);
   _alElementList.Add(_listLoadControls_tChoiceType);
  }//ctor

  public LoadControls_tType(ListElementInfos elementInfos)
   : base(elementInfos, ClassNameEnumeration.LoadControls_tType)
  {
   _attributeList = new LoadControls_tTypeAttributeList();
   // Only this constructor sets a value, tagged complexType and taken from the descriptor's
   // default and usage.
   _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
   _listLoadControls_tChoiceType = new LoadControls_tChoiceTypeList(this);
   _alElementList = new System.Collections.ArrayList(1);
   _alElementList.Add(_listLoadControls_tChoiceType);
  }//ctor
  public LoadControls_tChoiceTypeList Choice
  {
   get
   {
    return _listLoadControls_tChoiceType;
   }
  }
  public LoadControls_tTypeAttributeList Attributes
  {
   get
   {
    return (LoadControls_tTypeAttributeList)_attributeList;
   }
   set
   {
    _attributeList = value;
   }
  }
 }//LoadControls_tType
}//namespace XmlLib
