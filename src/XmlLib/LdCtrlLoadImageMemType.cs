/*
 * Describes a memory-load element with four attributes: an address space enum that defaults to
 * "Standard", a required address string tagged with the HexDecValue_t schema type, a required
 * unsigned Size, and an AppliesTo processor enum that defaults to "all". Field initializers build
 * each attribute object once, and the constructor registers them in _alAttributes. The element
 * class creates that list in both of its constructors and exposes it, typed, through Attributes.
 */
namespace XmlLib
{
  public class LdCtrlLoadImageMemTypeAttributeList : AttributeList
  {
    private XmlAttribLdCtrlMemAddrSpace_tEnum _attrAddrSpace = new XmlAttribLdCtrlMemAddrSpace_tEnum("AddrSpace", "Standard" , XmlElementUsage.Optional, "LdCtrlMemAddrSpace_t");
    private XmlAttribString _attrAddress = new XmlAttribString("Address", "" , XmlElementUsage.Required, "HexDecValue_t");
    private XmlAttribUnsignedInt _attrSize = new XmlAttribUnsignedInt("Size", "" , XmlElementUsage.Required, "xs:unsignedInt");
    private XmlAttribLdCtrlProcType_tEnum _attrAppliesTo = new XmlAttribLdCtrlProcType_tEnum("AppliesTo", "all" , XmlElementUsage.Optional, "LdCtrlProcType_t");
    public LdCtrlLoadImageMemTypeAttributeList()
    {
      // Capacity 4 matches the four Add calls below, and their order sets the order of entries in
      // _alAttributes.
      _alAttributes = new System.Collections.ArrayList(4);
      _alAttributes.Add(_attrAddrSpace);
      _alAttributes.Add(_attrAddress);
      _alAttributes.Add(_attrSize);
      _alAttributes.Add(_attrAppliesTo);
    }
    /// <summary>
    /// These setters replace only the field, so the object added to _alAttributes in the
    /// constructor stays in that list.
    /// </summary>
    public XmlAttribLdCtrlMemAddrSpace_tEnum AddrSpace
    {
      get { return _attrAddrSpace; }
      set { _attrAddrSpace = value; }
    }
    public XmlAttribString Address
    {
      get { return _attrAddress; }
      set { _attrAddress = value; }
    }
    public XmlAttribUnsignedInt Size
    {
      get { return _attrSize; }
      set { _attrSize = value; }
    }
    public XmlAttribLdCtrlProcType_tEnum AppliesTo
    {
      get { return _attrAppliesTo; }
      set { _attrAppliesTo = value; }
    }
  }

  public class LdCtrlLoadImageMemType : CustomElementBase
  {

    public LdCtrlLoadImageMemType() : base("LdCtrlLoadImageMemType", ClassNameEnumeration.LdCtrlLoadImageMemType)
    {
      _attributeList = new LdCtrlLoadImageMemTypeAttributeList();
    }

    public LdCtrlLoadImageMemType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlLoadImageMemType)
    {
      _attributeList = new LdCtrlLoadImageMemTypeAttributeList();
      _value = new  XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
    }

    public LdCtrlLoadImageMemTypeAttributeList Attributes
    {
      get { return (LdCtrlLoadImageMemTypeAttributeList) _attributeList; }
      set { _attributeList = value; }
    }

  }
}
