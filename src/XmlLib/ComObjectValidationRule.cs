/*
 * Provides typed wrappers for XML schema elements that describe parameter blocks, block renames,
 * choose elements and parameter instance references. Each element kind comes as a pair: a list
 * class and an element class. The list class derives from CustomListBase, registers one
 * CustomListElementInfos, and hands out typed elements it creates through AddNewObject or
 * NewObject using that info's ElementName. The element class derives from CustomElementBase, and
 * when it is built from a ListElementInfos it also gets a "value" XmlAttribString whose default
 * and usage come from that info. Some element classes also own a typed AttributeList, whose fields
 * are gathered in a fixed order into _alAttributes, and one child list held in _alElementList.
 */
using System.Windows.Forms;
using System.Collections;

namespace XmlLib
{
	#region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterBlock2Type elements; its constructor stores the element name, default
    /// value and usage in a single CustomListElementInfos that the create methods later read.
    /// </summary>
    public class ParameterBlock2TypeList : CustomListBase
    {
        /// <summary>
        /// Kept after registration because both create methods pass its ElementName to the base; it
        /// is the only element info this list registers.
        /// </summary>
        private CustomListElementInfos _listElementInfo;

        public ParameterBlock2TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // The Type argument pairs the element name with ParameterBlock2Type, which the casts
            // below depend on; a list built with sElementName "ParameterBlock" and sDefaultValue
            // "" describes elements named "ParameterBlock" with an empty default.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlock2Type, sElementName, typeof(ParameterBlock2Type), sDefaultValue, elementUsage);
            // Hands the info to the base list inside the constructor, so it is in place before any
            // create method can run.
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterBlock2Type First
        {
            // Precondition: the list holds at least one element. The explicit cast throws
            // InvalidCastException if the slot holds an object of another type.
            get { return (ParameterBlock2Type)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterBlock2Type this[int i]
        {
            // Zero-based index: this[0] is the same element as First, and this[2] is the third
            // one; i must be below the element count.
            get { return (ParameterBlock2Type)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterBlock
        /// </summary>
        /// <returns>The new ParameterBlock interface</returns>
        public ParameterBlock2Type AddNewParameterBlock()
        {
            // AddNewObject both creates and appends, so the returned element is already in this
            // list; NewParameterBlock below only creates.
            ParameterBlock2Type cncNew = (ParameterBlock2Type)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterBlock interface without adding to list
        /// </summary>
        /// <returns>The new ParameterBlock interface</returns>
        public ParameterBlock2Type NewParameterBlock()
        {
            // Same element name as AddNewParameterBlock but the list is left unchanged, so the
            // caller decides whether and where the object is stored.
            return (ParameterBlock2Type)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// An element with no attribute list or child list of its own; its only content set here is the
    /// "value" string made by the ListElementInfos constructor.
    /// </summary>
    public class ParameterBlock2Type : CustomElementBase
    {
        /// <summary>
        /// This form passes the class name as a fixed name plus the matching enum value, and
        /// creates no _value; only the ListElementInfos form sets it.
        /// </summary>
        public ParameterBlock2Type()
            : base("ParameterBlock2Type", ClassNameEnumeration.ParameterBlock2Type)
        { }

        public ParameterBlock2Type(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterBlock2Type)
        {
            // Default text and usage come from the list's element info, so an element created by a
            // list built with default "" and Optional usage starts with an empty Optional value;
            // the last argument names the schema type ParameterBlock_t.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterBlock_t");
        }
    }
    #endregion

    #region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterBlock3Type elements that follows the same register-then-create
    /// pattern as ParameterBlock2TypeList.
    /// </summary>
    public class ParameterBlock3TypeList : CustomListBase
    {
        private CustomListElementInfos _listElementInfo;

        public ParameterBlock3TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // Links the given element name to ParameterBlock3Type and the matching enum value; the
            // create methods below cast to that type.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlock3Type, sElementName, typeof(ParameterBlock3Type), sDefaultValue, elementUsage);
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterBlock3Type First
        {
            // Requires a non-empty list; the cast expects the stored object to be a
            // ParameterBlock3Type.
            get { return (ParameterBlock3Type)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterBlock3Type this[int i]
        {
            // Zero-based: this[1] is the second element; valid indices run from 0 to count minus
            // one.
            get { return (ParameterBlock3Type)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterBlock
        /// </summary>
        /// <returns>The new ParameterBlock interface</returns>
        public ParameterBlock3Type AddNewParameterBlock()
        {
            // Appends as well as creates, so the element becomes a member of this list before it
            // is returned.
            ParameterBlock3Type cncNew = (ParameterBlock3Type)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterBlock interface without adding to list
        /// </summary>
        /// <returns>The new ParameterBlock interface</returns>
        public ParameterBlock3Type NewParameterBlock()
        {
            // Creates a detached element under the registered name; nothing is added to the list.
            return (ParameterBlock3Type)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// Element kind with no attributes or children of its own; like ParameterBlock2Type it only
    /// carries a "value" string when built from list info.
    /// </summary>
    public class ParameterBlock3Type : CustomElementBase
    {
        /// <summary>
        /// No _value is created on this path; code that reads the value needs the ListElementInfos
        /// constructor.
        /// </summary>
        public ParameterBlock3Type()
            : base("ParameterBlock3Type", ClassNameEnumeration.ParameterBlock3Type)
        { }

        public ParameterBlock3Type(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterBlock3Type)
        {
            // Shares the default and usage of the list's element info; the schema type given here
            // is ComObjectParameterBlock_t, which differs from ParameterBlock2Type's
            // ParameterBlock_t.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ComObjectParameterBlock_t");
        }
    }
    #endregion

    #region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterBlock4Type elements, the only parameter block kind in this file with
    /// its own attributes and child list.
    /// </summary>
    public class ParameterBlock4TypeList : CustomListBase
    {
        private CustomListElementInfos _listElementInfo;

        public ParameterBlock4TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // Registers ParameterBlock4Type under the given element name, default and usage; the
            // typed getters and create methods cast to that type.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlock4Type, sElementName, typeof(ParameterBlock4Type), sDefaultValue, elementUsage);
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterBlock4Type First
        {
            // Needs at least one element; the cast expects a ParameterBlock4Type in slot 0.
            get { return (ParameterBlock4Type)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterBlock4Type this[int i]
        {
            // Zero-based lookup; this[0] matches First.
            get { return (ParameterBlock4Type)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterBlock
        /// </summary>
        /// <returns>The new ParameterBlock interface</returns>
        public ParameterBlock4Type AddNewParameterBlock()
        {
            // Creates and appends in one step; the returned element already has its attribute list
            // and child list built by its constructor.
            ParameterBlock4Type cncNew = (ParameterBlock4Type)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterBlock interface without adding to list
        /// </summary>
        /// <returns>The new ParameterBlock interface</returns>
        public ParameterBlock4Type NewParameterBlock()
        {
            // Returns an element that is not yet in the list, built under the same registered
            // element name.
            return (ParameterBlock4Type)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// Holds the five attributes of a ParameterBlock4Type: one ID, three strings and an Access enum
    /// value.
    /// </summary>
    public class ParameterBlock4TypeAttributeList : AttributeList
    {
        /// <summary>
        /// Id and Text are marked Required. Name and TextPrefixUntranslatable are marked
        /// Optional. Access is optional and defaults to "read/write".
        /// </summary>
        private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
        private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Optional, "xs:string");
        private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Required, "LanguageDependentString_t");
        private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable", "", XmlElementUsage.Optional, "xs:string");
        private XmlAttribAccess_tEnum _attrAccess = new XmlAttribAccess_tEnum("Access", "read/write", XmlElementUsage.Optional, "Access_t");

       
        public ParameterBlock4TypeAttributeList()
        {
            // The capacity of 5 matches the five adds, so the ArrayList does not grow; the add
            // order Id, Name, Text, TextPrefixUntranslatable, Access fixes the order of entries in
            // _alAttributes.
            _alAttributes = new ArrayList(5);
            _alAttributes.Add(_attrId);
            _alAttributes.Add(_attrName);
            _alAttributes.Add(_attrText);
            _alAttributes.Add(_attrTextPrefixUntranslatable);
            _alAttributes.Add(_attrAccess);
        }

        /// <summary>
        /// Each setter replaces only the field, so the entry added to _alAttributes in the
        /// constructor still refers to the earlier object after an assignment.
        /// </summary>
        public XmlAttribId Id
        {
            get { return _attrId; }
            set { _attrId = value; }
        }
        /// <summary>
        /// As with Id, assigning a new object does not touch the second entry of _alAttributes.
        /// </summary>
        public XmlAttribString Name
        {
            get { return _attrName; }
            set { _attrName = value; }
        }
        /// <summary>
        /// Text is the third entry in _alAttributes; a setter call leaves that entry unchanged.
        /// </summary>
        public XmlAttribString Text
        {
            get { return _attrText; }
            set { _attrText = value; }
        }
        public XmlAttribString TextPrefixUntranslatable
        {
            get { return _attrTextPrefixUntranslatable; }
            set { _attrTextPrefixUntranslatable = value; }
        }
        /// <summary>
        /// Access is the fifth and last entry in _alAttributes; assigning here replaces only the
        /// field.
        /// </summary>
        public XmlAttribAccess_tEnum Access
        {
            get { return _attrAccess; }
            set { _attrAccess = value; }
        }
    }

    /// <summary>
    /// Parameter block element with the ParameterBlock4TypeAttributeList attributes and one child
    /// list of ParameterBlock_tType entries exposed through Choice.
    /// </summary>
    public class ParameterBlock4Type : CustomElementBase
    {
        #region Private list fields for non custom derived sub elements

        /// <summary>
        /// Starts null and is assigned by both constructors; Choice returns this field.
        /// </summary>
        ParameterBlock_tTypeTypeList _listParameterBlock_tTypeType = null;
        #endregion

        public ParameterBlock4Type()
            : base("ParameterBlock4Type", ClassNameEnumeration.ParameterBlock4Type)
        { 
            // After either constructor, _attributeList holds a ParameterBlock4TypeAttributeList,
            // which is the type the Attributes getter casts to.
            _attributeList = new ParameterBlock4TypeAttributeList();
            #region Create list for non custom derived sub elements

            // Unlike the other child lists in this file, this one gets only its parent; no element
            // name, default or usage is passed from here.
            _listParameterBlock_tTypeType = new ParameterBlock_tTypeTypeList(this);

            // Capacity 1 for the single child list; the same object is held in _alElementList and
            // in _listParameterBlock_tTypeType.
            _alElementList = new ArrayList(1);
            _alElementList.Add(_listParameterBlock_tTypeType);

            #endregion
        }

        /// <summary>
        /// Repeats the parameterless setup and adds the "value" attribute, so a change to the
        /// attribute or child list setup must be made in both constructors.
        /// </summary>
        public ParameterBlock4Type(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterBlock4Type)
        {
            _attributeList = new ParameterBlock4TypeAttributeList();

            // The schema type argument is an empty string here, while the other element classes in
            // this file name a type.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");

            #region Create list for non custom derived sub elements

            _listParameterBlock_tTypeType = new ParameterBlock_tTypeTypeList(this);

            _alElementList = new ArrayList(1);
            _alElementList.Add(_listParameterBlock_tTypeType);

            #endregion
        }

        /// <summary>
        /// Returns the list object itself, so elements added through it become children of this
        /// block.
        /// </summary>
        public ParameterBlock_tTypeTypeList Choice
        {
            get { return _listParameterBlock_tTypeType; }
        }
        
        /// <summary>
        /// The getter casts the base _attributeList. The setter accepts only
        /// ParameterBlock4TypeAttributeList, so a value assigned through it keeps that cast valid.
        /// </summary>
        public ParameterBlock4TypeAttributeList Attributes
        {
            get { return (ParameterBlock4TypeAttributeList)_attributeList; }
            set { _attributeList = value; }
        }
    }
    #endregion

    #region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterBlockChoose_tType elements, each holding a ParamRefId reference and a
    /// list of "when" branches.
    /// </summary>
    public class ParameterBlockChoose_tTypeList : CustomListBase
    {
        private CustomListElementInfos _listElementInfo;

        public ParameterBlockChoose_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // Pairs the element name with ParameterBlockChoose_tType so the getters and create
            // methods can cast to it.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlockChoose_tType, sElementName, typeof(ParameterBlockChoose_tType), sDefaultValue, elementUsage);
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterBlockChoose_tType First
        {
            // Precondition: at least one choose element is present; slot 0 must hold a
            // ParameterBlockChoose_tType.
            get { return (ParameterBlockChoose_tType)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterBlockChoose_tType this[int i]
        {
            // Zero-based: this[0] is the first choose element; i must be below the count.
            get { return (ParameterBlockChoose_tType)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterBlockChoose_t
        /// </summary>
        /// <returns>The new ParameterBlockChoose_t interface</returns>
        public ParameterBlockChoose_tType AddNewParameterBlockChoose_t()
        {
            // The new choose element is appended before it is returned; its "when" list starts
            // with whatever its constructor builds.
            ParameterBlockChoose_tType cncNew = (ParameterBlockChoose_tType)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterBlockChoose_t interface without adding to list
        /// </summary>
        /// <returns>The new ParameterBlockChoose_t interface</returns>
        public ParameterBlockChoose_tType NewParameterBlockChoose_t()
        {
            // Detached creation under the registered name; the list is not changed.
            return (ParameterBlockChoose_tType)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// Attributes of a choose element on parameter blocks. ParamRefId is an IDREF marked Required.
    /// SearchForActiveReferenceValue is an optional boolean held as the text "false" by default.
    /// </summary>
    public class ParameterBlockChoose_tTypeAttributeList : AttributeList
    {
        /// <summary>
        /// Empty default with Required usage, so the IDREF has no value until one is assigned.
        /// </summary>
        private XmlAttribRefId _attrParamRefId = new XmlAttribRefId("ParamRefId", "", XmlElementUsage.Required, "IDREF");
        private XmlAttribBoolean _attrSearchForActiveReferenceValue = new XmlAttribBoolean("SearchForActiveReferenceValue", "false", XmlElementUsage.Optional, "xs:boolean");


        /// <summary>
        /// Capacity 2 matches the two adds; ParamRefId is entry 0 and SearchForActiveReferenceValue
        /// is entry 1 of _alAttributes.
        /// </summary>
        public ParameterBlockChoose_tTypeAttributeList()
        {
            _alAttributes = new ArrayList(2);
            _alAttributes.Add(_attrParamRefId);
            _alAttributes.Add(_attrSearchForActiveReferenceValue);
        }

        /// <summary>
        /// Setters replace only the field; _alAttributes keeps the object added in the constructor.
        /// </summary>
        public XmlAttribRefId ParamRefId
        {
            get { return _attrParamRefId; }
            set { _attrParamRefId = value; }
        }
        /// <summary>
        /// Assigning a new boolean attribute object leaves entry 1 of _alAttributes pointing at the
        /// earlier one.
        /// </summary>
        public XmlAttribBoolean SearchForActiveReferenceValue
        {
            get { return _attrSearchForActiveReferenceValue; }
            set { _attrSearchForActiveReferenceValue = value; }
        }
    }

    /// <summary>
    /// Choose element on parameter blocks whose branches are kept in a when4TypeList under the
    /// element name "when".
    /// </summary>
    public class ParameterBlockChoose_tType : CustomElementBase
    {
        #region Private list fields for non custom derived sub elements

        /// <summary>
        /// Element name given to the child list; both constructors read it.
        /// </summary>
        const string _sListwhen4Type = "when";
        /// <summary>
        /// Public field that holds the same object the when property returns.
        /// </summary>
        public when4TypeList _listwhen4Type = null;
        #endregion


        /// <summary>
        /// Builds the attribute list first and then the "when" child list, without a "value"
        /// attribute.
        /// </summary>
        public ParameterBlockChoose_tType()
            : base("ParameterBlockChoose_tType", ClassNameEnumeration.ParameterBlockChoose_tType)
        {
            // After either constructor, _attributeList holds a
            // ParameterBlockChoose_tTypeAttributeList, which the Attributes getter casts to.
            _attributeList = new ParameterBlockChoose_tTypeAttributeList();

            #region Create list for non custom derived sub elements

            // Branches get an empty default and are marked Optional, so a choose element may
            // hold any number of "when" children, including none.
            _listwhen4Type = new when4TypeList(_sListwhen4Type, "", XmlElementUsage.Optional, this);

            // Capacity 1 for the one child list; _alElementList and _listwhen4Type refer to the
            // same list.
            _alElementList = new ArrayList(1);
            _alElementList.Add(_listwhen4Type);

            #endregion
        }

        /// <summary>
        /// Same attribute and child setup as the parameterless form plus "value"; keep the two
        /// constructors in step when changing either.
        /// </summary>
        public ParameterBlockChoose_tType(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterBlockChoose_tType)
        {
            _attributeList = new ParameterBlockChoose_tTypeAttributeList();

            // Default and usage come from the list info; the schema type is given as
            // "complexType".
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");

            #region Create list for non custom derived sub elements

            // Identical to the parameterless constructor's child list: element name "when", empty
            // default, Optional.
            _listwhen4Type = new when4TypeList(_sListwhen4Type, "", XmlElementUsage.Optional, this);

            _alElementList = new ArrayList(1);
            _alElementList.Add(_listwhen4Type);

            #endregion
        }
        
        /// <summary>
        /// Exposes the branch list directly; adding through it changes this element's children.
        /// </summary>
        public when4TypeList when
        {
            get { return _listwhen4Type; }
        }
        /// <summary>
        /// The cast in the getter holds for values assigned through the setter, which accepts only
        /// ParameterBlockChoose_tTypeAttributeList.
        /// </summary>
        public ParameterBlockChoose_tTypeAttributeList Attributes
        {
            get { return (ParameterBlockChoose_tTypeAttributeList)_attributeList; }
            set { _attributeList = value; }
        }
    }
    #endregion

    #region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterBlockComObjectChoose_tType elements, which are choose elements with
    /// their own Id and a list of when1 branches.
    /// </summary>
    public class ParameterBlockComObjectChoose_tTypeList : CustomListBase
    {
        private CustomListElementInfos _listElementInfo;

        public ParameterBlockComObjectChoose_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // Registers ParameterBlockComObjectChoose_tType under the given name, default and
            // usage.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlockComObjectChoose_tType, sElementName, typeof(ParameterBlockComObjectChoose_tType), sDefaultValue, elementUsage);
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterBlockComObjectChoose_tType First
        {
            // Requires a non-empty list; slot 0 must hold a ParameterBlockComObjectChoose_tType.
            get { return (ParameterBlockComObjectChoose_tType)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterBlockComObjectChoose_tType this[int i]
        {
            // Zero-based index into the same list that First reads.
            get { return (ParameterBlockComObjectChoose_tType)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterBlockComObjectChoose_t
        /// </summary>
        /// <returns>The new ParameterBlockComObjectChoose_t interface</returns>
        public ParameterBlockComObjectChoose_tType AddNewParameterBlockComObjectChoose_t()
        {
            // The element is appended to this list before it is returned.
            ParameterBlockComObjectChoose_tType cncNew = (ParameterBlockComObjectChoose_tType)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterBlockComObjectChoose_t interface without adding to list
        /// </summary>
        /// <returns>The new ParameterBlockComObjectChoose_t interface</returns>
        public ParameterBlockComObjectChoose_tType NewParameterBlockComObjectChoose_t()
        {
            // Creates an element under the registered name without storing it here.
            return (ParameterBlockComObjectChoose_tType)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// Attributes of a communication-object choose element, which unlike the other choose lists
    /// here carries its own Id.
    /// </summary>
    public class ParameterBlockComObjectChoose_tTypeAttributeList : AttributeList
    {
        /// <summary>
        /// Empty default with Required usage, so the ID is unset until assigned.
        /// </summary>
        private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
        /// <summary>
        /// The reference attribute here is named ParamRef, whereas the other choose attribute lists
        /// in this file use ParamRefId.
        /// </summary>
        private XmlAttribRefId _attrParamRef = new XmlAttribRefId("ParamRef", "", XmlElementUsage.Required, "IDREF");
        private XmlAttribBoolean _attrSearchForActiveReferenceValue = new XmlAttribBoolean("SearchForActiveReferenceValue", "false", XmlElementUsage.Optional, "xs:boolean");

        
        public ParameterBlockComObjectChoose_tTypeAttributeList()
        {
            // The order here is Id, ParamRef, SearchForActiveReferenceValue. Both Id and ParamRef
            // are marked Required.
            _alAttributes = new ArrayList(3);
            _alAttributes.Add(_attrId);
            _alAttributes.Add(_attrParamRef);
            _alAttributes.Add(_attrSearchForActiveReferenceValue);
        }

        /// <summary>
        /// Setters replace only the field; the entry in _alAttributes still points at the object
        /// created with the instance.
        /// </summary>
        public XmlAttribId Id
        {
            get { return _attrId; }
            set { _attrId = value; }
        }
        /// <summary>
        /// Assigning here leaves entry 1 of _alAttributes unchanged.
        /// </summary>
        public XmlAttribRefId ParamRef
        {
            get { return _attrParamRef; }
            set { _attrParamRef = value; }
        }
        public XmlAttribBoolean SearchForActiveReferenceValue
        {
            get { return _attrSearchForActiveReferenceValue; }
            set { _attrSearchForActiveReferenceValue = value; }
        }
    }

    /// <summary>
    /// Choose element whose branches are kept in a when1TypeList under the element name "when".
    /// </summary>
    public class ParameterBlockComObjectChoose_tType : CustomElementBase
    {
        #region Private list fields for non custom derived sub elements

        /// <summary>
        /// Element name shared by both constructors for the child list.
        /// </summary>
        const string _sListwhen1Type = "when";
        /// <summary>
        /// Public field holding the same list object the when property returns.
        /// </summary>
        public when1TypeList _listwhen1Type = null;
        #endregion


        public ParameterBlockComObjectChoose_tType()
            : base("ParameterBlockComObjectChoose_tType", ClassNameEnumeration.ParameterBlockComObjectChoose_tType)
        {
            // After either constructor, _attributeList holds a
            // ParameterBlockComObjectChoose_tTypeAttributeList, which matches the cast in
            // Attributes.
            _attributeList = new ParameterBlockComObjectChoose_tTypeAttributeList();

            #region Create list for non custom derived sub elements

            // Empty default and Optional usage, as for the other choose elements in this file.
            _listwhen1Type = new when1TypeList(_sListwhen1Type, "", XmlElementUsage.Optional, this);

            // Single child list, so the capacity is 1; _alElementList and _listwhen1Type share one
            // object.
            _alElementList = new ArrayList(1);
            _alElementList.Add(_listwhen1Type);

            #endregion
        }

        /// <summary>
        /// Mirrors the parameterless setup and adds "value"; edits to either constructor's setup
        /// belong in both.
        /// </summary>
        public ParameterBlockComObjectChoose_tType(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterBlockComObjectChoose_tType)
        {
            _attributeList = new ParameterBlockComObjectChoose_tTypeAttributeList();

            // The value's default and usage come from the list info, with "complexType" as the
            // type name.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");

            #region Create list for non custom derived sub elements

            _listwhen1Type = new when1TypeList(_sListwhen1Type, "", XmlElementUsage.Optional, this);

            _alElementList = new ArrayList(1);
            _alElementList.Add(_listwhen1Type);

            #endregion
        }
        
        /// <summary>
        /// Returns the branch list itself rather than a copy.
        /// </summary>
        public when1TypeList when
        {
            get { return _listwhen1Type; }
        }
        /// <summary>
        /// The setter accepts only ParameterBlockComObjectChoose_tTypeAttributeList, which keeps
        /// the getter's cast valid for values set through it.
        /// </summary>
        public ParameterBlockComObjectChoose_tTypeAttributeList Attributes
        {
            get { return (ParameterBlockComObjectChoose_tTypeAttributeList)_attributeList; }
            set { _attributeList = value; }
        }
    }
    #endregion
    #region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterBlockRename_tType elements, each carrying the rename attributes and
    /// no child list.
    /// </summary>
    public class ParameterBlockRename_tTypeList : CustomListBase
    {
        private CustomListElementInfos _listElementInfo;

        public ParameterBlockRename_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // Pairs the element name with ParameterBlockRename_tType for the casts below.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlockRename_tType, sElementName, typeof(ParameterBlockRename_tType), sDefaultValue, elementUsage);
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterBlockRename_tType First
        {
            // Needs at least one element; slot 0 must be a ParameterBlockRename_tType.
            get { return (ParameterBlockRename_tType)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterBlockRename_tType this[int i]
        {
            // Zero-based: this[3] is the fourth rename entry.
            get { return (ParameterBlockRename_tType)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterBlockRename_t
        /// </summary>
        /// <returns>The new ParameterBlockRename_t interface</returns>
        public ParameterBlockRename_tType AddNewParameterBlockRename_t()
        {
            // Creates and appends; the returned element already holds its attribute list.
            ParameterBlockRename_tType cncNew = (ParameterBlockRename_tType)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterBlockRename_t interface without adding to list
        /// </summary>
        /// <returns>The new ParameterBlockRename_t interface</returns>
        public ParameterBlockRename_tType NewParameterBlockRename_t()
        {
            // Detached creation under the registered name; the list is left as it was.
            return (ParameterBlockRename_tType)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// Attributes of a block rename. Id, RefId and Text are marked Required. Name and
    /// TextPrefixUntranslatable are marked Optional.
    /// </summary>
    public class ParameterBlockRename_tTypeAttributeList : AttributeList
    {
        /// <summary>
        /// Both the ID and the IDREF start empty, so a new rename has neither an identity nor a
        /// target until they are set.
        /// </summary>
        private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
        private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Required, "IDREF");
        private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Optional, "xs:string");
        private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Required, "LanguageDependentString_t");
        private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable", "", XmlElementUsage.Optional, "xs:string");

        
        public ParameterBlockRename_tTypeAttributeList()
        {
            // Capacity 5 matches the five adds, giving the order Id, RefId, Name, Text,
            // TextPrefixUntranslatable in _alAttributes.
            _alAttributes = new ArrayList(5);
            _alAttributes.Add(_attrId);
            _alAttributes.Add(_attrRefId);
            _alAttributes.Add(_attrName);
            _alAttributes.Add(_attrText);
            _alAttributes.Add(_attrTextPrefixUntranslatable);
        }

        /// <summary>
        /// Setters replace only the field; the constructor's entry in _alAttributes keeps the
        /// earlier object.
        /// </summary>
        public XmlAttribId Id
        {
            get { return _attrId; }
            set { _attrId = value; }
        }
        /// <summary>
        /// RefId is entry 1 of _alAttributes; assigning here does not change that entry.
        /// </summary>
        public XmlAttribRefId RefId
        {
            get { return _attrRefId; }
            set { _attrRefId = value; }
        }
        public XmlAttribString Name
        {
            get { return _attrName; }
            set { _attrName = value; }
        }
        /// <summary>
        /// Text is entry 3; a setter call leaves _alAttributes unchanged.
        /// </summary>
        public XmlAttribString Text
        {
            get { return _attrText; }
            set { _attrText = value; }
        }
        public XmlAttribString TextPrefixUntranslatable
        {
            get { return _attrTextPrefixUntranslatable; }
            set { _attrTextPrefixUntranslatable = value; }
        }
    }

    /// <summary>
    /// Rename element with an attribute list but no child lists; _alElementList is not set by
    /// either constructor.
    /// </summary>
    public class ParameterBlockRename_tType : CustomElementBase
    { 
        /// <summary>
        /// Sets only the attribute list; no "value" attribute is created on this path.
        /// </summary>
        public ParameterBlockRename_tType()
            : base("ParameterBlockRename_tType", ClassNameEnumeration.ParameterBlockRename_tType)
        { 
            _attributeList = new ParameterBlockRename_tTypeAttributeList();
        }

        /// <summary>
        /// Same attribute list as the parameterless form plus "value", so the two stay in step.
        /// </summary>
        public ParameterBlockRename_tType(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterBlockRename_tType)
        {
            _attributeList = new ParameterBlockRename_tTypeAttributeList();

            // Default and usage come from the list info; the type name is "complexType".
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
        }

        /// <summary>
        /// The getter's cast holds for values assigned through the setter, which takes only
        /// ParameterBlockRename_tTypeAttributeList.
        /// </summary>
        public ParameterBlockRename_tTypeAttributeList Attributes
        {
            get { return (ParameterBlockRename_tTypeAttributeList)_attributeList; }
            set { _attributeList = value; }
        }
    }
    #endregion

    #region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterBlockRename1Type elements, which carry only a "value" typed as
    /// ParameterBlockRename_t.
    /// </summary>
    public class ParameterBlockRename1TypeList : CustomListBase
    {
        private CustomListElementInfos _listElementInfo;

        public ParameterBlockRename1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // Registers ParameterBlockRename1Type under the given element name, default and usage.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlockRename1Type, sElementName, typeof(ParameterBlockRename1Type), sDefaultValue, elementUsage);
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterBlockRename1Type First
        {
            // Precondition: a non-empty list whose first slot holds a ParameterBlockRename1Type.
            get { return (ParameterBlockRename1Type)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterBlockRename1Type this[int i]
        {
            // Zero-based index; i must be below the number of elements.
            get { return (ParameterBlockRename1Type)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterBlockRename
        /// </summary>
        /// <returns>The new ParameterBlockRename interface</returns>
        public ParameterBlockRename1Type AddNewParameterBlockRename()
        {
            // Appends and returns the new element in one call.
            ParameterBlockRename1Type cncNew = (ParameterBlockRename1Type)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterBlockRename interface without adding to list
        /// </summary>
        /// <returns>The new ParameterBlockRename interface</returns>
        public ParameterBlockRename1Type NewParameterBlockRename()
        {
            // Makes an element under the registered name without adding it here.
            return (ParameterBlockRename1Type)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// Element kind with no attributes or children; it carries only the "value" string made by the
    /// ListElementInfos constructor.
    /// </summary>
    public class ParameterBlockRename1Type : CustomElementBase
    {
        /// <summary>
        /// No _value on this path; only the list-info constructor creates it.
        /// </summary>
        public ParameterBlockRename1Type()
            : base("ParameterBlockRename1Type", ClassNameEnumeration.ParameterBlockRename1Type)
        { }

        public ParameterBlockRename1Type(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterBlockRename1Type)
        {
            // The value's schema type is ParameterBlockRename_t, so this element carries a rename
            // by value rather than the rename's attributes.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterBlockRename_t");
        }
    }
    #endregion

    #region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterBlockRenameType elements, built the same way as
    /// ParameterBlockRename1TypeList.
    /// </summary>
    public class ParameterBlockRenameTypeList : CustomListBase
    {
        private CustomListElementInfos _listElementInfo;

        public ParameterBlockRenameTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // Links the element name to ParameterBlockRenameType and its enum value.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlockRenameType, sElementName, typeof(ParameterBlockRenameType), sDefaultValue, elementUsage);
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterBlockRenameType First
        {
            // Requires at least one element; the cast expects a ParameterBlockRenameType.
            get { return (ParameterBlockRenameType)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterBlockRenameType this[int i]
        {
            // Zero-based lookup into the same list that First reads.
            get { return (ParameterBlockRenameType)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterBlockRename
        /// </summary>
        /// <returns>The new ParameterBlockRename interface</returns>
        public ParameterBlockRenameType AddNewParameterBlockRename()
        {
            // The element is in the list once this returns.
            ParameterBlockRenameType cncNew = (ParameterBlockRenameType)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterBlockRename interface without adding to list
        /// </summary>
        /// <returns>The new ParameterBlockRename interface</returns>
        public ParameterBlockRenameType NewParameterBlockRename()
        {
            // Creates without appending; the caller keeps the object.
            return (ParameterBlockRenameType)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// Same shape as ParameterBlockRename1Type: no attributes or children, and a "value" only when
    /// built from list info.
    /// </summary>
    public class ParameterBlockRenameType : CustomElementBase
    {
        public ParameterBlockRenameType()
            : base("ParameterBlockRenameType", ClassNameEnumeration.ParameterBlockRenameType)
        { }

        public ParameterBlockRenameType(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterBlockRenameType)
        {
            // The schema type is ParameterBlockRename_t, the same as in ParameterBlockRename1Type;
            // the two differ in this file only in name and enum value.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterBlockRename_t");
        }
    }
    #endregion

    #region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterBlockType elements, which carry only a "value" typed as
    /// ComObjectParameterBlock_t.
    /// </summary>
    public class ParameterBlockTypeList : CustomListBase
    {
        private CustomListElementInfos _listElementInfo;

        public ParameterBlockTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // Registers ParameterBlockType under the given element name with its default and
            // usage.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlockType, sElementName, typeof(ParameterBlockType), sDefaultValue, elementUsage);
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterBlockType First
        {
            // Expects a non-empty list; slot 0 must hold a ParameterBlockType.
            get { return (ParameterBlockType)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterBlockType this[int i]
        {
            // Zero-based index: this[0] is First.
            get { return (ParameterBlockType)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterBlock
        /// </summary>
        /// <returns>The new ParameterBlock interface</returns>
        public ParameterBlockType AddNewParameterBlock()
        {
            // Creates the element and appends it before returning it.
            ParameterBlockType cncNew = (ParameterBlockType)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterBlock interface without adding to list
        /// </summary>
        /// <returns>The new ParameterBlock interface</returns>
        public ParameterBlockType NewParameterBlock()
        {
            // Same element name as AddNewParameterBlock, but nothing is added to the list.
            return (ParameterBlockType)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// Element kind with no attributes or children; its content is limited to the "value" string.
    /// </summary>
    public class ParameterBlockType : CustomElementBase
    {
        public ParameterBlockType()
            : base("ParameterBlockType", ClassNameEnumeration.ParameterBlockType)
        { }

        public ParameterBlockType(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterBlockType)
        {
            // Same schema type as ParameterBlock3Type, ComObjectParameterBlock_t, with default and
            // usage taken from the list info.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ComObjectParameterBlock_t");
        }
    }
    #endregion

    #region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterChoose_tType elements, each with a ParamRefId reference and a list of
    /// when2 branches.
    /// </summary>
    public class ParameterChoose_tTypeList : CustomListBase
    {
        private CustomListElementInfos _listElementInfo;

        public ParameterChoose_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // Pairs the element name with ParameterChoose_tType so the casts below hold.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterChoose_tType, sElementName, typeof(ParameterChoose_tType), sDefaultValue, elementUsage);
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterChoose_tType First
        {
            // Needs at least one element; the first slot must be a ParameterChoose_tType.
            get { return (ParameterChoose_tType)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterChoose_tType this[int i]
        {
            // Zero-based index; valid values run from 0 to count minus one.
            get { return (ParameterChoose_tType)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterChoose_t
        /// </summary>
        /// <returns>The new ParameterChoose_t interface</returns>
        public ParameterChoose_tType AddNewParameterChoose_t()
        {
            // Appends the new choose element before returning it.
            ParameterChoose_tType cncNew = (ParameterChoose_tType)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterChoose_t interface without adding to list
        /// </summary>
        /// <returns>The new ParameterChoose_t interface</returns>
        public ParameterChoose_tType NewParameterChoose_t()
        {
            // Detached creation; this list stays unchanged.
            return (ParameterChoose_tType)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// Attributes of a parameter choose element. ParamRefId is an IDREF marked Required.
    /// SearchForActiveReferenceValue defaults to the text "false".
    /// </summary>
    public class ParameterChoose_tTypeAttributeList : AttributeList
    {
        private XmlAttribRefId _attrParamRefId = new XmlAttribRefId("ParamRefId", "", XmlElementUsage.Required, "IDREF");
        private XmlAttribBoolean _attrSearchForActiveReferenceValue = new XmlAttribBoolean("SearchForActiveReferenceValue", "false", XmlElementUsage.Optional, "xs:boolean");


        /// <summary>
        /// Capacity 2 for the two adds; ParamRefId is entry 0 and SearchForActiveReferenceValue is
        /// entry 1.
        /// </summary>
        public ParameterChoose_tTypeAttributeList()
        {
            _alAttributes = new ArrayList(2);
            _alAttributes.Add(_attrParamRefId);
            _alAttributes.Add(_attrSearchForActiveReferenceValue);
        }

        /// <summary>
        /// Setters replace only the field; _alAttributes keeps the object added in the constructor.
        /// </summary>
        public XmlAttribRefId ParamRefId
        {
            get { return _attrParamRefId; }
            set { _attrParamRefId = value; }
        }
        public XmlAttribBoolean SearchForActiveReferenceValue
        {
            get { return _attrSearchForActiveReferenceValue; }
            set { _attrSearchForActiveReferenceValue = value; }
        }
    }

    /// <summary>
    /// Parameter choose element whose branches are kept in a when2TypeList under the element name
    /// "when".
    /// </summary>
    public class ParameterChoose_tType : CustomElementBase
    {
        #region Private list fields for non custom derived sub elements

        /// <summary>
        /// Child list element name used by both constructors.
        /// </summary>
        const string _sListwhen2Type = "when";
        /// <summary>
        /// Public field that holds the same object the when property returns.
        /// </summary>
        public when2TypeList _listwhen2Type = null;
        #endregion


        public ParameterChoose_tType()
            : base("ParameterChoose_tType", ClassNameEnumeration.ParameterChoose_tType)
        {
            // After either constructor, _attributeList holds a ParameterChoose_tTypeAttributeList,
            // which matches the cast in Attributes.
            _attributeList = new ParameterChoose_tTypeAttributeList();

            #region Create list for non custom derived sub elements

            // Empty default and Optional usage, so the choose element may start without any
            // branch.
            _listwhen2Type = new when2TypeList(_sListwhen2Type, "", XmlElementUsage.Optional, this);

            // One child list and capacity 1; both references point to the same when2TypeList.
            _alElementList = new ArrayList(1);
            _alElementList.Add(_listwhen2Type);

            #endregion
        }

        /// <summary>
        /// Repeats the parameterless setup and adds "value"; a change to one constructor's setup
        /// should go into the other as well.
        /// </summary>
        public ParameterChoose_tType(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterChoose_tType)
        {
            _attributeList = new ParameterChoose_tTypeAttributeList();

            // The value takes its default and usage from the list info, with "complexType" as the
            // type name.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");

            #region Create list for non custom derived sub elements

            _listwhen2Type = new when2TypeList(_sListwhen2Type, "", XmlElementUsage.Optional, this);

            _alElementList = new ArrayList(1);
            _alElementList.Add(_listwhen2Type);

            #endregion
        }
        
        /// <summary>
        /// Returns the branch list object, so callers add branches through it.
        /// </summary>
        public when2TypeList when
        {
            get { return _listwhen2Type; }
        }
        /// <summary>
        /// The setter accepts only ParameterChoose_tTypeAttributeList, which keeps the getter's
        /// cast valid for values set through it.
        /// </summary>
        public ParameterChoose_tTypeAttributeList Attributes
        {
            get { return (ParameterChoose_tTypeAttributeList)_attributeList; }
            set { _attributeList = value; }
        }
    }
    #endregion

    #region Public list classes with entries of specific ValidationRule types

    /// <summary>
    /// Typed list of ParameterInstanceRef_tType elements, each referring to a parameter and holding
    /// a list of Value children.
    /// </summary>
    public class ParameterInstanceRef_tTypeList : CustomListBase
    {
        private CustomListElementInfos _listElementInfo;

        public ParameterInstanceRef_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
            : base(parent)
        {
            // Registers ParameterInstanceRef_tType under the given element name, default and
            // usage.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterInstanceRef_tType, sElementName, typeof(ParameterInstanceRef_tType), sDefaultValue, elementUsage);
            AddElementInfo(_listElementInfo);
        }

        /// <summary>
        /// Returns interface to first element of this list.
        /// </summary>
        public ParameterInstanceRef_tType First
        {
            // Precondition: at least one element is present; slot 0 must hold a
            // ParameterInstanceRef_tType.
            get { return (ParameterInstanceRef_tType)_list[0]; }
        }

        /// <summary>
        /// Returns interface to i-th element of this list.
        /// </summary>
        public ParameterInstanceRef_tType this[int i]
        {
            // Zero-based index into the same list that First reads.
            get { return (ParameterInstanceRef_tType)_list[i]; }
        }

        /// <summary>
        /// Appends a new ParameterInstanceRef_t
        /// </summary>
        /// <returns>The new ParameterInstanceRef_t interface</returns>
        public ParameterInstanceRef_tType AddNewParameterInstanceRef_t()
        {
            // Creates and appends; the returned element already has its Value list.
            ParameterInstanceRef_tType cncNew = (ParameterInstanceRef_tType)AddNewObject(_listElementInfo.ElementName);
            return cncNew;
        }

        /// <summary>
        /// Return a new ParameterInstanceRef_t interface without adding to list
        /// </summary>
        /// <returns>The new ParameterInstanceRef_t interface</returns>
        public ParameterInstanceRef_tType NewParameterInstanceRef_t()
        {
            // Creates without adding to this list.
            return (ParameterInstanceRef_tType)NewObject(_listElementInfo.ElementName);
        }
    }

    /// <summary>
    /// Attributes of a parameter instance reference. Here Id is marked Optional and only RefId is
    /// marked Required.
    /// </summary>
    public class ParameterInstanceRef_tTypeAttributeList : AttributeList
    {
        private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Optional, "ID");
        private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Required, "IDREF");

        
        /// <summary>
        /// Capacity 2 matches the two adds; Id is entry 0 and RefId is entry 1 of _alAttributes.
        /// </summary>
        public ParameterInstanceRef_tTypeAttributeList()
        {
            _alAttributes = new ArrayList(2);
            _alAttributes.Add(_attrId);
            _alAttributes.Add(_attrRefId);
        }

        /// <summary>
        /// Setters replace only the field; the constructor's entries in _alAttributes are left as
        /// they were.
        /// </summary>
        public XmlAttribId Id
        {
            get { return _attrId; }
            set { _attrId = value; }
        }
        public XmlAttribRefId RefId
        {
            get { return _attrRefId; }
            set { _attrRefId = value; }
        }
    }

    /// <summary>
    /// Parameter instance reference with its attribute list and one child list of "Value" elements.
    /// </summary>
    public class ParameterInstanceRef_tType : CustomElementBase
    {
        #region Private list fields for non custom derived sub elements

        /// <summary>
        /// Element name for the child list, read by both constructors.
        /// </summary>
        const string _sListValueType = "Value";
        /// <summary>
        /// Public field that holds the same object the Value property returns.
        /// </summary>
        public ValueTypeList _listValueType = null;
        #endregion


        public ParameterInstanceRef_tType()
            : base("ParameterInstanceRef_tType", ClassNameEnumeration.ParameterInstanceRef_tType)
        {
            // After either constructor, _attributeList holds a
            // ParameterInstanceRef_tTypeAttributeList, which the Attributes getter casts to.
            _attributeList = new ParameterInstanceRef_tTypeAttributeList();

            #region Create list for non custom derived sub elements

            // The value list is marked Optional and has an empty default, so zero or more
            // "Value" children are allowed.
            _listValueType = new ValueTypeList(_sListValueType, "", XmlElementUsage.Optional, this);

            _alElementList = new ArrayList(1);
            _alElementList.Add(_listValueType);

            #endregion
        }

        /// <summary>
        /// Mirrors the parameterless setup and adds "value"; keep the attribute and child setup the
        /// same in both constructors.
        /// </summary>
        public ParameterInstanceRef_tType(ListElementInfos elementInfos)
            : base(elementInfos, ClassNameEnumeration.ParameterInstanceRef_tType)
        {
            _attributeList = new ParameterInstanceRef_tTypeAttributeList();

            // Default and usage come from the list info; the type name is "complexType".
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");

            #region Create list for non custom derived sub elements

            // Same child list as the parameterless form: name "Value", empty default, Optional.
            _listValueType = new ValueTypeList(_sListValueType, "", XmlElementUsage.Optional, this);

            // One child list and capacity 1; _alElementList and _listValueType refer to the same
            // list.
            _alElementList = new ArrayList(1);
            _alElementList.Add(_listValueType);

            #endregion
        }
        
        /// <summary>
        /// Exposes the Value list object directly; additions through it become this element's
        /// children.
        /// </summary>
        public ValueTypeList Value
        {
            get { return _listValueType; }
        }
        /// <summary>
        /// The getter's cast holds for values assigned through the setter, which accepts only
        /// ParameterInstanceRef_tTypeAttributeList.
        /// </summary>
        public ParameterInstanceRef_tTypeAttributeList Attributes
        {
            get { return (ParameterInstanceRef_tTypeAttributeList)_attributeList; }
            set { _attributeList = value; }
        }
    }
    #endregion
}
