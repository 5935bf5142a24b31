namespace XmlLib
{
  using System.Collections;
  using System.Xml.Schema;

  /// <summary>
  /// xs:element ParameterRefsType representing ArrayList
  /// </summary>
  public class ParameterRefsTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParameterRefsType
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParameterRefsTypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParameterRefsType,
                                  sElementName,
                                  typeof(XmlLib.ParameterRefsType),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    /// <summary>
    /// Throws ArgumentOutOfRangeException when the list is empty; callers must check the count
    /// before reading First.
    /// </summary>
    public ParameterRefsType First
    {
      get
      {
        // The cast assumes every entry was created from the ParameterRefsType element info
        // registered in the constructor.
        return (ParameterRefsType)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParameterRefsType this[int i]
    {
      get
      {
        return (ParameterRefsType)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParameterRefsType
    /// </summary>
    /// <returns>XmlLib.ParameterRefsType</returns>
    public ParameterRefsType AddNewParameterRefs()
    {
      // Adds the new item to this list under the registered element name and returns it typed;
      // NewParameterRefs, by contrast, only creates the object.
      XmlLib.ParameterRefsType o = (ParameterRefsType)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParameterRefsType
    /// </summary>
    /// <returns>XmlLib.ParameterRefsType</returns>
    public XmlLib.ParameterRefsType NewParameterRefs()
    {
      // Creates an item without adding it to the list; the caller decides whether and where it is
      // inserted.
      return (XmlLib.ParameterRefsType)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:complexType ParameterRefsType
  /// </summary>
  public class ParameterRefsType : CustomElementBase
  {
    /// <summary>
    /// The child element tag name used for every entry of the ParameterRef list; it must match the
    /// XML element name exactly or those children are not read or written.
    /// </summary>
    private const string _sListParameterRefType = "ParameterRef";


    /// <summary>
    /// Element ParameterRef_tTypeList
    /// </summary>
    public XmlLib.ParameterRef_tTypeList _listParameterRefType = null;



    /// <summary>
    /// xs:complexType ParameterRefsType
    /// </summary>
    public ParameterRefsType()
      : base("ParameterRefsType", ClassNameEnumeration.ParameterRefsType)
    {
      _listParameterRefType =
        new XmlLib.ParameterRef_tTypeList(_sListParameterRefType, "",
                                          XmlElementUsage.Optional, this);

      // The element list holds exactly one entry, the ParameterRef list; only lists registered
      // here are part of this element's children.
      _alElementList = new ArrayList(1);
      _alElementList.Add(_listParameterRefType);
    }


    /// <summary>
    /// occurence in list upon xml schema ParameterRefsType
    /// </summary>
    public ParameterRefsType(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParameterRefsType)
    {
      // Only list-built instances carry a value attribute, seeded from the list's default value
      // and usage; the parameterless constructor leaves _value unset.
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "");
      // The ParameterRef list is optional, so a ParameterRefs element with no ParameterRef
      // children is valid.
      _listParameterRefType =
        new XmlLib.ParameterRef_tTypeList(_sListParameterRefType, "",
                                          XmlElementUsage.Optional, this);

      _alElementList = new ArrayList(1);
      _alElementList.Add(_listParameterRefType);
    }


    /// <summary>
    /// Element ParameterRef
    /// </summary>
    public ParameterRef_tTypeList ParameterRef
    {
      get
      {
        return _listParameterRefType;
      }
    }
  }





  /// <summary>
  /// xs:element ParameterRefType representing ArrayList
  /// </summary>
  public class ParameterRefTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParameterRefType
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParameterRefTypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParameterRefType,
                                  sElementName,
                                  typeof(XmlLib.ParameterRefType),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public ParameterRefType First
    {
      get
      {
        return (ParameterRefType)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParameterRefType this[int i]
    {
      get
      {
        return (ParameterRefType)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParameterRefType
    /// </summary>
    /// <returns>XmlLib.ParameterRefType</returns>
    public ParameterRefType AddNewParameterRef()
    {
      XmlLib.ParameterRefType o = (ParameterRefType)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParameterRefType
    /// </summary>
    /// <returns>XmlLib.ParameterRefType</returns>
    public XmlLib.ParameterRefType NewParameterRef()
    {
      return (XmlLib.ParameterRefType)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:complexType ParameterRefType
  /// </summary>
  public class ParameterRefType : CustomElementBase
  {
    /// <summary>
    /// xs:complexType ParameterRefType
    /// </summary>
    public ParameterRefType()
      : base("ParameterRefType", ClassNameEnumeration.ParameterRefType)
    {
    }


    /// <summary>
    /// occurence in list upon xml schema ParameterRefType
    /// </summary>
    public ParameterRefType(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParameterRefType)
    {
      // The type name passed here, ParameterRef_t, tags the value attribute's schema type; other
      // list-built element types pass their own type names, or none.
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "ParameterRef_t");
    }
  }






  /// <summary>
  /// xs:element ParametersChoiceType representing ArrayList
  /// </summary>
  public class ParametersChoiceTypeList : ListBase
  {
    /// <summary>
    /// One element info per allowed child of the choice; Parameter and Union entries may appear
    /// mixed in one list.
    /// </summary>
    private ListElementInfos _listParameter_tTypeInfo;
    private ListElementInfos _listUnionTypeInfo;


    /// <summary>
    /// xs:element ParametersChoiceType
    /// </summary>
    /// <param name="parent"></param>
    public ParametersChoiceTypeList(ElementBase parent) : base(parent)
    {
      _listParameter_tTypeInfo =
        new ListElementInfos("Parameter", typeof(Parameter_tType), "",
                             XmlElementUsage.Optional);
      _listUnionTypeInfo =
        new ListElementInfos("Union", typeof(UnionType), "",
                             XmlElementUsage.Optional);

      // Registration order is the order in which the choice alternatives are known to the list;
      // both entries are optional.
      base.AddElementInfo(_listParameter_tTypeInfo);
      base.AddElementInfo(_listUnionTypeInfo);
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public CustomElementBase this[int i]
    {
      get
      {
        // Items may be Parameter_tType or UnionType, so the indexer returns the common base type
        // and the caller must check the concrete type.
        return (CustomElementBase)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type Parameter_tType
    /// </summary>
    /// <returns>XmlLib.Parameter_tType</returns>
    public XmlLib.Parameter_tType AddNewParameter()
    {
      // Throws InvalidCastException if the base creates an object of a different type than the one
      // registered under this element name.
      return (Parameter_tType)AddNewObject(_listParameter_tTypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type UnionType
    /// </summary>
    /// <returns>XmlLib.UnionType</returns>
    public XmlLib.UnionType AddNewUnion()
    {
      return (UnionType)AddNewObject(_listUnionTypeInfo.ElementName);
    }
  }





  /// <summary>
  /// xs:element ParameterSeparator_tType representing ArrayList
  /// </summary>
  public class ParameterSeparator_tTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParameterSeparator_tType
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParameterSeparator_tTypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParameterSeparator_tType,
                                  sElementName,
                                  typeof(XmlLib.ParameterSeparator_tType),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public ParameterSeparator_tType First
    {
      get
      {
        return (ParameterSeparator_tType)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParameterSeparator_tType this[int i]
    {
      get
      {
        return (ParameterSeparator_tType)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParameterSeparator_tType
    /// </summary>
    /// <returns>XmlLib.ParameterSeparator_tType</returns>
    public ParameterSeparator_tType AddNewParameterSeparator_t()
    {
      XmlLib.ParameterSeparator_tType o = (ParameterSeparator_tType)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParameterSeparator_tType
    /// </summary>
    /// <returns>XmlLib.ParameterSeparator_tType</returns>
    public XmlLib.ParameterSeparator_tType NewParameterSeparator_t()
    {
      return (XmlLib.ParameterSeparator_tType)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:attributeGroup ParameterSeparator_tType.AttributeGroup
  /// </summary>
  public class ParameterSeparator_tTypeAttributeList : AttributeList
  {
    /// <summary>
    /// Id is required and is the only attribute typed as an XML ID; the ID type implies it must be
    /// unique within the document.
    /// </summary>
    private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
    private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Optional, "xs:string");
    /// <summary>
    /// Text is required; its type name marks it as a language-dependent string, while
    /// TextPrefixUntranslatable is a plain optional string.
    /// </summary>
    private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Required, "LanguageDependentString_t");
    private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable", "", XmlElementUsage.Optional, "xs:string");
    /// <summary>
    /// Access uses usage def with the default "read/write", so an absent attribute reads as
    /// read/write.
    /// </summary>
    private XmlAttribAccess_tEnum _attrAccess = new XmlAttribAccess_tEnum("Access", "read/write", XmlElementUsage.Default, "Access_t");


    /// <summary>
    /// xs:attributeGroup ParameterSeparator_tType.AttributeGroup
    /// </summary>
    public ParameterSeparator_tTypeAttributeList()
    {
      // The list capacity is five, one slot for each attribute; the order added here is the order
      // the attributes are kept in.
      _alAttributes = new ArrayList(5);
      _alAttributes.Add(_attrId);
      _alAttributes.Add(_attrName);
      _alAttributes.Add(_attrText);
      _alAttributes.Add(_attrTextPrefixUntranslatable);
      _alAttributes.Add(_attrAccess);
    }


    /// <summary>
    /// XmlAttribID Id
    /// </summary>
    public XmlAttribId Id
    {
      get
      {
        return _attrId;
      }
      // Replacing an attribute object through a setter does not update _alAttributes, which still
      // holds the object created at construction.
      set
      {
        _attrId = value;
      }
    }
    
    /// <summary>
    /// XmlAttribString Name
    /// </summary>
    public XmlAttribString Name
    {
      get
      {
        return _attrName;
      }
      set
      {
        _attrName = value;
      }
    }
    
    /// <summary>
    /// XmlAttribString Text
    /// </summary>
    public XmlAttribString Text
    {
      get
      {
        return _attrText;
      }
      set
      {
        _attrText = value;
      }
    }
    
    /// <summary>
    /// XmlAttribString TextPrefixUntranslatable
    /// </summary>
    public XmlAttribString TextPrefixUntranslatable
    {
      get
      {
        return _attrTextPrefixUntranslatable;
      }
      set
      {
        _attrTextPrefixUntranslatable = value;
      }
    }
    
    /// <summary>
    /// XmlAttribAccess_tEnum Access
    /// </summary>
    public XmlAttribAccess_tEnum Access
    {
      get
      {
        return _attrAccess;
      }
      set
      {
        _attrAccess = value;
      }
    }
  }
  /// <summary>
  /// xs:complexType ParameterSeparator_tType
  /// </summary>
  public class ParameterSeparator_tType : CustomElementBase
  {
    /// <summary>
    /// xs:restriction string
    /// </summary>
    public ParameterSeparator_tType()
      : base("ParameterSeparator_tType", ClassNameEnumeration.ParameterSeparator_tType)
    {
      // Each separator gets its own attribute list; instances never share attribute objects.
      _attributeList = new ParameterSeparator_tTypeAttributeList();
    }


    /// <summary>
    /// occurence in list upon xml schema ParameterSeparator_tType
    /// </summary>
    public ParameterSeparator_tType(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParameterSeparator_tType)
    {
      _attributeList = new ParameterSeparator_tTypeAttributeList();
      // The type name "complexType" is recorded for the value attribute of list-built separators.
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "complexType");
    }


    /// <summary>
    /// XmlLib.ParameterSeparator_tTypeAttributeList
    /// </summary>
    public ParameterSeparator_tTypeAttributeList Attributes
    {
      get
      {
        return (ParameterSeparator_tTypeAttributeList)_attributeList;
      }
      // Assigning through Attributes replaces the whole attribute list; a value of another
      // AttributeList type makes the getter's cast throw InvalidCastException.
      set
      {
        _attributeList = value;
      }
    }
  }





  /// <summary>
  /// xs:element ParameterSeparator1Type representing ArrayList
  /// </summary>
  public class ParameterSeparator1TypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParameterSeparator1Type
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParameterSeparator1TypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParameterSeparator1Type,
                                  sElementName,
                                  typeof(XmlLib.ParameterSeparator1Type),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public ParameterSeparator1Type First
    {
      get
      {
        return (ParameterSeparator1Type)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParameterSeparator1Type this[int i]
    {
      get
      {
        return (ParameterSeparator1Type)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParameterSeparator1Type
    /// </summary>
    /// <returns>XmlLib.ParameterSeparator1Type</returns>
    public ParameterSeparator1Type AddNewParameterSeparator()
    {
      XmlLib.ParameterSeparator1Type o = (ParameterSeparator1Type)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParameterSeparator1Type
    /// </summary>
    /// <returns>XmlLib.ParameterSeparator1Type</returns>
    public XmlLib.ParameterSeparator1Type NewParameterSeparator()
    {
      return (XmlLib.ParameterSeparator1Type)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:complexType ParameterSeparator1Type
  /// </summary>
  public class ParameterSeparator1Type : CustomElementBase
  {
    /// <summary>
    /// xs:complexType ParameterSeparator1Type
    /// </summary>
    public ParameterSeparator1Type()
      : base("ParameterSeparator1Type", ClassNameEnumeration.ParameterSeparator1Type)
    {
    }


    /// <summary>
    /// occurence in list upon xml schema ParameterSeparator1Type
    /// </summary>
    public ParameterSeparator1Type(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParameterSeparator1Type)
    {
      // Separator variants 1, 2, 3 and the unnumbered one all record ParameterSeparator_t as their
      // value type and differ only in class name and enumeration entry.
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "ParameterSeparator_t");
    }
  }






  /// <summary>
  /// xs:element ParameterSeparator2Type representing ArrayList
  /// </summary>
  public class ParameterSeparator2TypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParameterSeparator2Type
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParameterSeparator2TypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParameterSeparator2Type,
                                  sElementName,
                                  typeof(XmlLib.ParameterSeparator2Type),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public ParameterSeparator2Type First
    {
      get
      {
        return (ParameterSeparator2Type)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParameterSeparator2Type this[int i]
    {
      get
      {
        return (ParameterSeparator2Type)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParameterSeparator2Type
    /// </summary>
    /// <returns>XmlLib.ParameterSeparator2Type</returns>
    public ParameterSeparator2Type AddNewParameterSeparator()
    {
      XmlLib.ParameterSeparator2Type o = (ParameterSeparator2Type)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParameterSeparator2Type
    /// </summary>
    /// <returns>XmlLib.ParameterSeparator2Type</returns>
    public XmlLib.ParameterSeparator2Type NewParameterSeparator()
    {
      return (XmlLib.ParameterSeparator2Type)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:complexType ParameterSeparator2Type
  /// </summary>
  public class ParameterSeparator2Type : CustomElementBase
  {
    /// <summary>
    /// xs:complexType ParameterSeparator2Type
    /// </summary>
    public ParameterSeparator2Type()
      : base("ParameterSeparator2Type", ClassNameEnumeration.ParameterSeparator2Type)
    {
    }


    /// <summary>
    /// occurence in list upon xml schema ParameterSeparator2Type
    /// </summary>
    public ParameterSeparator2Type(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParameterSeparator2Type)
    {
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "ParameterSeparator_t");
    }
  }






  /// <summary>
  /// xs:element ParameterSeparator3Type representing ArrayList
  /// </summary>
  public class ParameterSeparator3TypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParameterSeparator3Type
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParameterSeparator3TypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParameterSeparator3Type,
                                  sElementName,
                                  typeof(XmlLib.ParameterSeparator3Type),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public ParameterSeparator3Type First
    {
      get
      {
        return (ParameterSeparator3Type)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParameterSeparator3Type this[int i]
    {
      get
      {
        return (ParameterSeparator3Type)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParameterSeparator3Type
    /// </summary>
    /// <returns>XmlLib.ParameterSeparator3Type</returns>
    public ParameterSeparator3Type AddNewParameterSeparator()
    {
      XmlLib.ParameterSeparator3Type o = (ParameterSeparator3Type)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParameterSeparator3Type
    /// </summary>
    /// <returns>XmlLib.ParameterSeparator3Type</returns>
    public XmlLib.ParameterSeparator3Type NewParameterSeparator()
    {
      return (XmlLib.ParameterSeparator3Type)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:complexType ParameterSeparator3Type
  /// </summary>
  public class ParameterSeparator3Type : CustomElementBase
  {
    /// <summary>
    /// xs:complexType ParameterSeparator3Type
    /// </summary>
    public ParameterSeparator3Type()
      : base("ParameterSeparator3Type", ClassNameEnumeration.ParameterSeparator3Type)
    {
    }


    /// <summary>
    /// occurence in list upon xml schema ParameterSeparator3Type
    /// </summary>
    public ParameterSeparator3Type(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParameterSeparator3Type)
    {
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "ParameterSeparator_t");
    }
  }






  /// <summary>
  /// xs:element ParameterSeparatorType representing ArrayList
  /// </summary>
  public class ParameterSeparatorTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParameterSeparatorType
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParameterSeparatorTypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParameterSeparatorType,
                                  sElementName,
                                  typeof(XmlLib.ParameterSeparatorType),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public ParameterSeparatorType First
    {
      get
      {
        return (ParameterSeparatorType)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParameterSeparatorType this[int i]
    {
      get
      {
        return (ParameterSeparatorType)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParameterSeparatorType
    /// </summary>
    /// <returns>XmlLib.ParameterSeparatorType</returns>
    public ParameterSeparatorType AddNewParameterSeparator()
    {
      XmlLib.ParameterSeparatorType o = (ParameterSeparatorType)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParameterSeparatorType
    /// </summary>
    /// <returns>XmlLib.ParameterSeparatorType</returns>
    public XmlLib.ParameterSeparatorType NewParameterSeparator()
    {
      return (XmlLib.ParameterSeparatorType)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:complexType ParameterSeparatorType
  /// </summary>
  public class ParameterSeparatorType : CustomElementBase
  {
    /// <summary>
    /// xs:complexType ParameterSeparatorType
    /// </summary>
    public ParameterSeparatorType()
      : base("ParameterSeparatorType", ClassNameEnumeration.ParameterSeparatorType)
    {
    }


    /// <summary>
    /// occurence in list upon xml schema ParameterSeparatorType
    /// </summary>
    public ParameterSeparatorType(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParameterSeparatorType)
    {
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "ParameterSeparator_t");
    }
  }






  /// <summary>
  /// xs:element ParametersType representing ArrayList
  /// </summary>
  public class ParametersTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParametersType
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParametersTypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParametersType,
                                  sElementName,
                                  typeof(XmlLib.ParametersType),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public ParametersType First
    {
      get
      {
        return (ParametersType)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParametersType this[int i]
    {
      get
      {
        return (ParametersType)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParametersType
    /// </summary>
    /// <returns>XmlLib.ParametersType</returns>
    public ParametersType AddNewParameters()
    {
      XmlLib.ParametersType o = (ParametersType)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParametersType
    /// </summary>
    /// <returns>XmlLib.ParametersType</returns>
    public XmlLib.ParametersType NewParameters()
    {
      return (XmlLib.ParametersType)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:complexType ParametersType
  /// </summary>
  public class ParametersType : CustomElementBase
  {
    /// <summary>
    /// Holds the Parameter and Union choice entries of a Parameters element in one mixed, ordered
    /// list.
    /// </summary>
    private XmlLib.ParametersChoiceTypeList _listParametersChoiceType = null;



    /// <summary>
    /// xs:complexType ParametersType
    /// </summary>
    public ParametersType()
      : base("ParametersType", ClassNameEnumeration.ParametersType)
    {
      // The choice list receives this element as its parent so added children belong to this
      // Parameters element.
      _listParametersChoiceType = new XmlLib.ParametersChoiceTypeList(this);

      _alElementList = new ArrayList(1);
      _alElementList.Add(_listParametersChoiceType);
    }


    /// <summary>
    /// occurence in list upon xml schema ParametersType
    /// </summary>
    public ParametersType(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParametersType)
    {
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "");
      _listParametersChoiceType = new XmlLib.ParametersChoiceTypeList(this);

      _alElementList = new ArrayList(1);
      _alElementList.Add(_listParametersChoiceType);
    }


    /// <summary>
    /// Choice
    /// </summary>
    public ParametersChoiceTypeList Choice
    {
      get
      {
        return _listParametersChoiceType;
      }
    }
  }





  /// <summary>
  /// xs:element ParameterType representing ArrayList
  /// </summary>
  public class ParameterTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParameterType
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParameterTypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParameterType,
                                  sElementName,
                                  typeof(XmlLib.ParameterType),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public ParameterType First
    {
      get
      {
        return (ParameterType)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParameterType this[int i]
    {
      get
      {
        return (ParameterType)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParameterType
    /// </summary>
    /// <returns>XmlLib.ParameterType</returns>
    public ParameterType AddNewParameter()
    {
      XmlLib.ParameterType o = (ParameterType)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParameterType
    /// </summary>
    /// <returns>XmlLib.ParameterType</returns>
    public XmlLib.ParameterType NewParameter()
    {
      return (XmlLib.ParameterType)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:complexType ParameterType
  /// </summary>
  public class ParameterType : CustomElementBase
  {
    /// <summary>
    /// xs:complexType ParameterType
    /// </summary>
    public ParameterType()
      : base("ParameterType", ClassNameEnumeration.ParameterType)
    {
    }


    /// <summary>
    /// occurence in list upon xml schema ParameterType
    /// </summary>
    public ParameterType(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParameterType)
    {
      // The type name passed here, Parameter_t, tags the value attribute's schema type.
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "Parameter_t");
    }
  }






  /// <summary>
  /// xs:element ParameterTypeChoiceType representing ArrayList
  /// </summary>
  public class ParameterTypeChoiceTypeList : ListBase
  {
    /// <summary>
    /// One element info per parameter type alternative; a ParameterType element holds entries
    /// chosen from these eleven kinds.
    /// </summary>
    private ListElementInfos _listTypeRestrictionTypeInfo;
    private ListElementInfos _listTypeTextTypeInfo;
    private ListElementInfos _listTypeNumberTypeInfo;
    private ListElementInfos _listTypeGenericByteTypeInfo;
    private ListElementInfos _listTypeTimeSecTypeInfo;
    private ListElementInfos _listTypeTimeSec10TypeInfo;
    private ListElementInfos _listTypeTimeSec100TypeInfo;
    private ListElementInfos _listTypeTimeMSecTypeInfo;
    private ListElementInfos _listTypeEibFloatTypeInfo;
    private ListElementInfos _listTypeFloatTypeInfo;
    private ListElementInfos _listTypeArrayTypeInfo;


    /// <summary>
    /// xs:element ParameterTypeChoiceType
    /// </summary>
    /// <param name="parent"></param>
    public ParameterTypeChoiceTypeList(ElementBase parent) : base(parent)
    {
      _listTypeRestrictionTypeInfo =
        new ListElementInfos("TypeRestriction", typeof(TypeRestrictionType), "",
                             XmlElementUsage.Optional);
      _listTypeTextTypeInfo =
        new ListElementInfos("TypeText", typeof(TypeTextType), "",
                             XmlElementUsage.Optional);
      _listTypeNumberTypeInfo =
        new ListElementInfos("TypeNumber", typeof(TypeNumberType), "",
                             XmlElementUsage.Optional);
      _listTypeGenericByteTypeInfo =
        new ListElementInfos("TypeGenericByte", typeof(TypeGenericByteType), "",
                             XmlElementUsage.Optional);
      _listTypeTimeSecTypeInfo =
        new ListElementInfos("TypeTimeSec", typeof(TypeTimeSecType), "",
                             XmlElementUsage.Optional);
      _listTypeTimeSec10TypeInfo =
        new ListElementInfos("TypeTimeSec10", typeof(TypeTimeSec10Type), "",
                             XmlElementUsage.Optional);
      _listTypeTimeSec100TypeInfo =
        new ListElementInfos("TypeTimeSec100", typeof(TypeTimeSec100Type), "",
                             XmlElementUsage.Optional);
      _listTypeTimeMSecTypeInfo =
        new ListElementInfos("TypeTimeMSec", typeof(TypeTimeMSecType), "",
                             XmlElementUsage.Optional);
      _listTypeEibFloatTypeInfo =
        new ListElementInfos("TypeEibFloat", typeof(TypeEibFloatType), "",
                             XmlElementUsage.Optional);
      _listTypeFloatTypeInfo =
        new ListElementInfos("TypeFloat", typeof(TypeFloatType), "",
                             XmlElementUsage.Optional);
      _listTypeArrayTypeInfo =
        new ListElementInfos("TypeArray", typeof(TypeArrayType), "",
                             XmlElementUsage.Optional);

      // Registration order matches the order the alternatives were defined above; every
      // alternative is optional.
      base.AddElementInfo(_listTypeRestrictionTypeInfo);
      base.AddElementInfo(_listTypeTextTypeInfo);
      base.AddElementInfo(_listTypeNumberTypeInfo);
      base.AddElementInfo(_listTypeGenericByteTypeInfo);
      base.AddElementInfo(_listTypeTimeSecTypeInfo);
      base.AddElementInfo(_listTypeTimeSec10TypeInfo);
      base.AddElementInfo(_listTypeTimeSec100TypeInfo);
      base.AddElementInfo(_listTypeTimeMSecTypeInfo);
      base.AddElementInfo(_listTypeEibFloatTypeInfo);
      base.AddElementInfo(_listTypeFloatTypeInfo);
      base.AddElementInfo(_listTypeArrayTypeInfo);
    }


    /// <summary>
    /// first item of the list (the type alternative of a ParameterType)
    /// </summary>
    public new CustomElementBase First
    {
      get { return (CustomElementBase)_list[0]; }
    }

    /// <summary>
    /// default item of the list
    /// </summary>
    public CustomElementBase this[int i]
    {
      get
      {
        // Entries may be any of the eleven type classes, so the caller must test the concrete type
        // before use.
        return (CustomElementBase)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type TypeRestrictionType
    /// </summary>
    /// <returns>XmlLib.TypeRestrictionType</returns>
    public XmlLib.TypeRestrictionType AddNewTypeRestriction()
    {
      return (TypeRestrictionType)AddNewObject(_listTypeRestrictionTypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type TypeTextType
    /// </summary>
    /// <returns>XmlLib.TypeTextType</returns>
    public XmlLib.TypeTextType AddNewTypeText()
    {
      return (TypeTextType)AddNewObject(_listTypeTextTypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type TypeNumberType
    /// </summary>
    /// <returns>XmlLib.TypeNumberType</returns>
    public XmlLib.TypeNumberType AddNewTypeNumber()
    {
      return (TypeNumberType)AddNewObject(_listTypeNumberTypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type TypeGenericByteType
    /// </summary>
    /// <returns>XmlLib.TypeGenericByteType</returns>
    public XmlLib.TypeGenericByteType AddNewTypeGenericByte()
    {
      return (TypeGenericByteType)AddNewObject(_listTypeGenericByteTypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type TypeTimeSecType
    /// </summary>
    /// <returns>XmlLib.TypeTimeSecType</returns>
    public XmlLib.TypeTimeSecType AddNewTypeTimeSec()
    {
      return (TypeTimeSecType)AddNewObject(_listTypeTimeSecTypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type TypeTimeSec10Type
    /// </summary>
    /// <returns>XmlLib.TypeTimeSec10Type</returns>
    public XmlLib.TypeTimeSec10Type AddNewTypeTimeSec10()
    {
      return (TypeTimeSec10Type)AddNewObject(_listTypeTimeSec10TypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type TypeTimeSec100Type
    /// </summary>
    /// <returns>XmlLib.TypeTimeSec100Type</returns>
    public XmlLib.TypeTimeSec100Type AddNewTypeTimeSec100()
    {
      return (TypeTimeSec100Type)AddNewObject(_listTypeTimeSec100TypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type TypeTimeMSecType
    /// </summary>
    /// <returns>XmlLib.TypeTimeMSecType</returns>
    public XmlLib.TypeTimeMSecType AddNewTypeTimeMSec()
    {
      return (TypeTimeMSecType)AddNewObject(_listTypeTimeMSecTypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type TypeEibFloatType
    /// </summary>
    /// <returns>XmlLib.TypeEibFloatType</returns>
    public XmlLib.TypeEibFloatType AddNewTypeEibFloat()
    {
      return (TypeEibFloatType)AddNewObject(_listTypeEibFloatTypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type TypeFloatType
    /// </summary>
    /// <returns>XmlLib.TypeFloatType</returns>
    public XmlLib.TypeFloatType AddNewTypeFloat()
    {
      return (TypeFloatType)AddNewObject(_listTypeFloatTypeInfo.ElementName);
    }


    /// <summary>
    /// create a new Item of type TypeArrayType
    /// </summary>
    /// <returns>XmlLib.TypeArrayType</returns>
    public XmlLib.TypeArrayType AddNewTypeArray()
    {
      return (TypeArrayType)AddNewObject(_listTypeArrayTypeInfo.ElementName);
    }
  }





  /// <summary>
  /// xs:element ParameterTypesType representing ArrayList
  /// </summary>
  public class ParameterTypesTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParameterTypesType
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParameterTypesTypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParameterTypesType,
                                  sElementName,
                                  typeof(XmlLib.ParameterTypesType),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public ParameterTypesType First
    {
      get
      {
        return (ParameterTypesType)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParameterTypesType this[int i]
    {
      get
      {
        return (ParameterTypesType)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParameterTypesType
    /// </summary>
    /// <returns>XmlLib.ParameterTypesType</returns>
    public ParameterTypesType AddNewParameterTypes()
    {
      XmlLib.ParameterTypesType o = (ParameterTypesType)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParameterTypesType
    /// </summary>
    /// <returns>XmlLib.ParameterTypesType</returns>
    public XmlLib.ParameterTypesType NewParameterTypes()
    {
      return (XmlLib.ParameterTypesType)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:complexType ParameterTypesType
  /// </summary>
  public class ParameterTypesType : CustomElementBase
  {
    /// <summary>
    /// The child element tag name for entries of the ParameterType list inside ParameterTypes.
    /// </summary>
    private const string _sListParameterTypeType = "ParameterType";


    /// <summary>
    /// Element ParameterTypeTypeList
    /// </summary>
    public XmlLib.ParameterTypeTypeList _listParameterTypeType = null;



    /// <summary>
    /// xs:complexType ParameterTypesType
    /// </summary>
    public ParameterTypesType()
      : base("ParameterTypesType", ClassNameEnumeration.ParameterTypesType)
    {
      _listParameterTypeType =
        new XmlLib.ParameterTypeTypeList(_sListParameterTypeType, "",
                                          XmlElementUsage.Optional, this);

      _alElementList = new ArrayList(1);
      _alElementList.Add(_listParameterTypeType);
    }


    /// <summary>
    /// occurence in list upon xml schema ParameterTypesType
    /// </summary>
    public ParameterTypesType(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParameterTypesType)
    {
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "");
      // The ParameterType list is optional, so an empty ParameterTypes element is valid.
      _listParameterTypeType =
        new XmlLib.ParameterTypeTypeList(_sListParameterTypeType, "",
                                          XmlElementUsage.Optional, this);

      _alElementList = new ArrayList(1);
      _alElementList.Add(_listParameterTypeType);
    }


    /// <summary>
    /// Element ParameterType
    /// </summary>
    public ParameterTypeTypeList ParameterType
    {
      get
      {
        return _listParameterTypeType;
      }
    }
  }





  /// <summary>
  /// xs:element ParameterTypeType representing ArrayList
  /// </summary>
  public class ParameterTypeTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element ParameterTypeType
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public ParameterTypeTypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.ParameterTypeType,
                                  sElementName,
                                  typeof(XmlLib.ParameterTypeType),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public ParameterTypeType First
    {
      get
      {
        return (ParameterTypeType)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public ParameterTypeType this[int i]
    {
      get
      {
        return (ParameterTypeType)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type ParameterTypeType
    /// </summary>
    /// <returns>XmlLib.ParameterTypeType</returns>
    public ParameterTypeType AddNewParameterType()
    {
      XmlLib.ParameterTypeType o = (ParameterTypeType)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type ParameterTypeType
    /// </summary>
    /// <returns>XmlLib.ParameterTypeType</returns>
    public XmlLib.ParameterTypeType NewParameterType()
    {
      return (XmlLib.ParameterTypeType)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:attributeGroup ParameterTypeType.AttributeGroup
  /// </summary>
  public class ParameterTypeTypeAttributeList : AttributeList
  {
    /// <summary>
    /// Id is required and typed as an XML ID; Name and Description are optional.
    /// </summary>
    private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
    private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Optional, "xs:string");
    /// <summary>
    /// Description records no schema type name, unlike Id and Name.
    /// </summary>
    private XmlAttribString _attrDescription = new XmlAttribString("Description", "", XmlElementUsage.Optional, "");


    /// <summary>
    /// xs:attributeGroup ParameterTypeType.AttributeGroup
    /// </summary>
    public ParameterTypeTypeAttributeList()
    {
      _alAttributes = new ArrayList(3);
      _alAttributes.Add(_attrId);
      _alAttributes.Add(_attrName);
      _alAttributes.Add(_attrDescription);
    }


    /// <summary>
    /// XmlAttribID Id    
    /// </summary>
    public XmlAttribId Id
    {
      get
      {
        return _attrId;
      }
      set
      {
        _attrId = value;
      }
    }
    
    /// <summary>
    /// XmlAttribString Name    
    /// </summary>
    public XmlAttribString Name
    {
      get
      {
        return _attrName;
      }
      set
      {
        _attrName = value;
      }
    }
    
    /// <summary>
    /// XmlAttribString Description    
    /// </summary>
    public XmlAttribString Description
    {
      get
      {
        return _attrDescription;
      }
      set
      {
        _attrDescription = value;
      }
    }
  }

  /// <summary>
  /// xs:complexType ParameterTypeType
  /// </summary>
  public class ParameterTypeType : CustomElementBase
  {
    private XmlLib.ParameterTypeChoiceTypeList _listParameterTypeChoiceType = null;



    /// <summary>
    /// xs:complexType ParameterTypeType
    /// </summary>
    public ParameterTypeType()
      : base("ParameterTypeType", ClassNameEnumeration.ParameterTypeType)
    {
      // The attribute list is created before the choice list, so attributes exist before any child
      // is added.
      _attributeList = new ParameterTypeTypeAttributeList();
      // The choice list is the only child container; the parameter type definition lives in its
      // entries.
      _listParameterTypeChoiceType = new XmlLib.ParameterTypeChoiceTypeList(this);

      _alElementList = new ArrayList(1);
      _alElementList.Add(_listParameterTypeChoiceType);
    }


    /// <summary>
    /// occurence in list upon xml schema ParameterTypeType
    /// </summary>
    public ParameterTypeType(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.ParameterTypeType)
    {
      _attributeList = new ParameterTypeTypeAttributeList();
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "");
      _listParameterTypeChoiceType = new XmlLib.ParameterTypeChoiceTypeList(this);

      _alElementList = new ArrayList(1);
      _alElementList.Add(_listParameterTypeChoiceType);
    }


    /// <summary>
    /// Choice
    /// </summary>
    public ParameterTypeChoiceTypeList Choice
    {
      get
      {
        return _listParameterTypeChoiceType;
      }
    }


    /// <summary>
    /// XmlLib.ParameterTypeTypeAttributeList
    /// </summary>
    public ParameterTypeTypeAttributeList Attributes
    {
      get
      {
        return (ParameterTypeTypeAttributeList)_attributeList;
      }
      // Assigning an AttributeList of another type makes the getter's cast throw
      // InvalidCastException.
      set
      {
        _attributeList = value;
      }
    }
  }






  /// <summary>
  /// xs:element PlugInDataType representing ArrayList
  /// </summary>
  public class PlugInDataTypeList : CustomListBase
  {
    private CustomListElementInfos _listElementInfo;

    /// <summary>
    /// xs:element PlugInDataType
    /// </summary>
    /// <param name="sElementName"></param>
    /// <param name="sDefaultValue"></param>
    /// <param name="elementUsage"></param>
    /// <param name="parent"></param>
    public PlugInDataTypeList(string sElementName, string sDefaultValue,
      XmlElementUsage elementUsage, ElementBase parent) : base(parent)
    {
      _listElementInfo =
        new CustomListElementInfos(ClassNameEnumeration.PlugInDataType,
                                  sElementName,
                                  typeof(XmlLib.PlugInDataType),
                                  sDefaultValue,
                                  elementUsage);
      base.AddElementInfo(_listElementInfo);
    }


    public PlugInDataType First
    {
      get
      {
        return (PlugInDataType)_list[0];
      }
    }


    /// <summary>
    /// default item of the list
    /// </summary>
    public PlugInDataType this[int i]
    {
      get
      {
        return (PlugInDataType)_list[i];
      }
    }


    /// <summary>
    /// create a new Item of type PlugInDataType
    /// </summary>
    /// <returns>XmlLib.PlugInDataType</returns>
    public PlugInDataType AddNewPlugInData()
    {
      XmlLib.PlugInDataType o = (PlugInDataType)AddNewObject(_listElementInfo.ElementName);
      return o;
    }


    /// <summary>
    /// create a new object of type PlugInDataType
    /// </summary>
    /// <returns>XmlLib.PlugInDataType</returns>
    public XmlLib.PlugInDataType NewPlugInData()
    {
      return (XmlLib.PlugInDataType)NewObject(_listElementInfo.ElementName);
    }
  }



  /// <summary>
  /// xs:attributeGroup PlugInDataType.AttributeGroup
  /// </summary>
  public class PlugInDataTypeAttributeList : AttributeList
  {
    /// <summary>
    /// Both DefaultText and Text are required plain strings; DefaultText comes first in the
    /// attribute order.
    /// </summary>
    private XmlAttribString _attrDefaultText = new XmlAttribString("DefaultText", "", XmlElementUsage.Required, "xs:string");
    private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Required, "xs:string");


    /// <summary>
    /// xs:attributeGroup PlugInDataType.AttributeGroup
    /// </summary>
    public PlugInDataTypeAttributeList()
    {
      // Capacity two, one slot per attribute; setters replace the field without updating this
      // list.
      _alAttributes = new ArrayList(2);
      _alAttributes.Add(_attrDefaultText);
      _alAttributes.Add(_attrText);
    }


    /// <summary>
    /// XmlAttribString DefaultText    
    /// </summary>
    public XmlAttribString DefaultText
    {
      get
      {
        return _attrDefaultText;
      }
      set
      {
        _attrDefaultText = value;
      }
    }
    
    /// <summary>
    /// XmlAttribString Text    
    /// </summary>
    public XmlAttribString Text
    {
      get
      {
        return _attrText;
      }
      set
      {
        _attrText = value;
      }
    }
  }

  /// <summary>
  /// xs:complexType PlugInDataType
  /// </summary>
  public class PlugInDataType : CustomElementBase
  {
    /// <summary>
    /// xs:complexType PlugInDataType
    /// </summary>
    public PlugInDataType()
      : base("PlugInDataType", ClassNameEnumeration.PlugInDataType)
    {
      _attributeList = new PlugInDataTypeAttributeList();
    }


    /// <summary>
    /// occurence in list upon xml schema PlugInDataType
    /// </summary>
    public PlugInDataType(ListElementInfos elementInfos)
      : base(elementInfos, ClassNameEnumeration.PlugInDataType)
    {
      // The attribute list is created before the value attribute in the list-built constructor,
      // matching the parameterless one.
      _attributeList = new PlugInDataTypeAttributeList();
      _value =
        new XmlAttribString("value", elementInfos.DefaultValue,
                            elementInfos.XmlElementUsage, "");
    }


    /// <summary>
    /// XmlLib.PlugInDataTypeAttributeList
    /// </summary>
    public PlugInDataTypeAttributeList Attributes
    {
      get
      {
        return (PlugInDataTypeAttributeList)_attributeList;
      }
      set
      {
        _attributeList = value;
      }
    }
  }
}
