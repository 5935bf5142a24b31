/*
 * Typed wrappers for XML elements that describe communication object references: attribute lists
 * that hold typed attribute objects in a fixed order, element classes that attach such a list and
 * a "value" attribute, and list classes that create elements of one type by element name. A
 * ComObjectRefsType element owns a ComObjectRefTypeList and registers it in its element list. Each
 * list's AddNew and New methods pass the element name kept in its CustomListElementInfos to the
 * inherited AddNewObject or NewObject and cast the result to the element type recorded in that
 * same info. Elements built from ListElementInfos take their "value" default and usage from those
 * infos. XmlAttribComObjectSize_tEnum maps size text such as "2 Bytes" to an enum and back through
 * one index-aligned string table.
 */
using System;
using System.Collections;
using System.Xml;
using System.Resources;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using XmlLib;

namespace XmlLib
{
	/// <summary>
	/// Sixteen typed attribute objects for a ComObjectRef_t element, each held both in a named
	/// field and, through the constructor, in the inherited _alAttributes list.
	/// </summary>
	public class ComObjectRef_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Each attribute is built from its XML attribute name, an empty default text, a usage and
		/// the schema type name. Only Id, RefId and ParentValue are Optional; the other thirteen
		/// use XmlElementUsage.Default.
		/// </summary>
		private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Optional, "ID");
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Optional, "IDREF");
		private XmlAttribUnsignedInt _attrParentValue = new XmlAttribUnsignedInt("ParentValue", "", XmlElementUsage.Optional, "xs:unsignedInt");
		/// <summary>
		/// Size uses the enum attribute defined at the end of this file. Its default text is empty,
		/// so its constructor leaves both its value and its default at the enum's first member,
		/// e1_Bit.
		/// </summary>
		private XmlAttribComObjectSize_tEnum _attrSize = new XmlAttribComObjectSize_tEnum("Size", "", XmlElementUsage.Default, "ComObjectSize_t");
		private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Default, "LanguageDependentString_t");
		private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable", "", XmlElementUsage.Default, "xs:string");
		private XmlAttribString _attrFunctionText = new XmlAttribString("FunctionText", "", XmlElementUsage.Default, "LanguageDependentString_t");
		private XmlAttribString _attrFunctionTextPrefixUntranslatable = new XmlAttribString("FunctionTextPrefixUntranslatable", "", XmlElementUsage.Default, "xs:string");
		private XmlAttribEnable_tEnum _attrReadFlag = new XmlAttribEnable_tEnum("ReadFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrWriteFlag = new XmlAttribEnable_tEnum("WriteFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrCommunicationFlag = new XmlAttribEnable_tEnum("CommunicationFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrTransmitFlag = new XmlAttribEnable_tEnum("TransmitFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrUpdateFlag = new XmlAttribEnable_tEnum("UpdateFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrReadOnInitFlag = new XmlAttribEnable_tEnum("ReadOnInitFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Default, "xs:string");
		private XmlAttribString _attrDescription = new XmlAttribString("Description", "", XmlElementUsage.Default, "Description_t");

		// CTor
		public ComObjectRef_tTypeAttributeList()
		{
			// The capacity of 16 matches the sixteen Add calls below. The Add order fixes the
			// order of the entries in _alAttributes, from Id through Description.
			_alAttributes = new ArrayList(16);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrRefId);
			_alAttributes.Add(_attrParentValue);
			_alAttributes.Add(_attrSize);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrTextPrefixUntranslatable);
			_alAttributes.Add(_attrFunctionText);
			_alAttributes.Add(_attrFunctionTextPrefixUntranslatable);
			_alAttributes.Add(_attrReadFlag);
			_alAttributes.Add(_attrWriteFlag);
			_alAttributes.Add(_attrCommunicationFlag);
			_alAttributes.Add(_attrTransmitFlag);
			_alAttributes.Add(_attrUpdateFlag);
			_alAttributes.Add(_attrReadOnInitFlag);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrDescription);
		}

		/// <summary>
		/// Id:  Specific XmlAttribute - Id; 
		///				XmlAttribTypeName: ID; 
		/// </summary>
		public XmlAttribId Id
		{
			// The setter replaces only this field. The object the constructor placed in
			// _alAttributes stays there, so code that walks that list still sees the original
			// attribute object. The same holds for every setter in this class.
			get { return _attrId; }
			set { _attrId = value; }
		}
		/// <summary>
		/// RefId:  Specific XmlAttribute - RefId; 
		///				XmlAttribTypeName: IDREF; 
		/// </summary>
		public XmlAttribRefId RefId
		{
			get { return _attrRefId; }
			set { _attrRefId = value; }
		}
		/// <summary>
		/// ParentValue:  Specific XmlAttribute - ParentValue; 
		///				XmlAttribTypeName: xs:unsignedInt; 
		/// </summary>
		public XmlAttribUnsignedInt ParentValue
		{
			get { return _attrParentValue; }
			set { _attrParentValue = value; }
		}
		/// <summary>
		/// Size:  Specific XmlAttribute - Size; 
		///				XmlAttribTypeName: ComObjectSize_t; 
		/// </summary>
		public XmlAttribComObjectSize_tEnum Size
		{
			get { return _attrSize; }
			set { _attrSize = value; }
		}
		/// <summary>
		/// Text:  Specific XmlAttribute - Text; 
		///				XmlAttribTypeName: LanguageDependentString_t; 
		/// </summary>
		public XmlAttribString Text
		{
			get { return _attrText; }
			set { _attrText = value; }
		}
		/// <summary>
		/// TextPrefixUntranslatable:  Specific XmlAttribute - TextPrefixUntranslatable; 
		///				XmlAttribTypeName: xs:string; 
		/// </summary>
		public XmlAttribString TextPrefixUntranslatable
		{
			get { return _attrTextPrefixUntranslatable; }
			set { _attrTextPrefixUntranslatable = value; }
		}
		/// <summary>
		/// FunctionText:  Specific XmlAttribute - FunctionText; 
		///				XmlAttribTypeName: LanguageDependentString_t; 
		/// </summary>
		public XmlAttribString FunctionText
		{
			get { return _attrFunctionText; }
			set { _attrFunctionText = value; }
		}
		/// <summary>
		/// FunctionTextPrefixUntranslatable:  Specific XmlAttribute - FunctionTextPrefixUntranslatable; 
		///				XmlAttribTypeName: xs:string; 
		/// </summary>
		public XmlAttribString FunctionTextPrefixUntranslatable
		{
			get { return _attrFunctionTextPrefixUntranslatable; }
			set { _attrFunctionTextPrefixUntranslatable = value; }
		}
		/// <summary>
		/// ReadFlag:  Specific XmlAttribute - ReadFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum ReadFlag
		{
			get { return _attrReadFlag; }
			set { _attrReadFlag = value; }
		}
		/// <summary>
		/// WriteFlag:  Specific XmlAttribute - WriteFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum WriteFlag
		{
			get { return _attrWriteFlag; }
			set { _attrWriteFlag = value; }
		}
		/// <summary>
		/// CommunicationFlag:  Specific XmlAttribute - CommunicationFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum CommunicationFlag
		{
			get { return _attrCommunicationFlag; }
			set { _attrCommunicationFlag = value; }
		}
		/// <summary>
		/// TransmitFlag:  Specific XmlAttribute - TransmitFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum TransmitFlag
		{
			get { return _attrTransmitFlag; }
			set { _attrTransmitFlag = value; }
		}
		/// <summary>
		/// UpdateFlag:  Specific XmlAttribute - UpdateFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum UpdateFlag
		{
			get { return _attrUpdateFlag; }
			set { _attrUpdateFlag = value; }
		}
		/// <summary>
		/// ReadOnInitFlag:  Specific XmlAttribute - ReadOnInitFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum ReadOnInitFlag
		{
			get { return _attrReadOnInitFlag; }
			set { _attrReadOnInitFlag = value; }
		}
		/// <summary>
		/// Name:  Specific XmlAttribute - Name; 
		///				XmlAttribTypeName: xs:string; 
		/// </summary>
		public XmlAttribString Name
		{
			get { return _attrName; }
			set { _attrName = value; }
		}
		/// <summary>
		/// Description:  Specific XmlAttribute - Description; 
		///				XmlAttribTypeName: Description_t; 
		/// </summary>
		public XmlAttribString Description
		{
			get { return _attrDescription; }
			set { _attrDescription = value; }
		}
	};


	/// <summary>
	/// Element wrapper for a ComObjectRef_t node: both constructors attach a fresh
	/// ComObjectRef_tTypeAttributeList.
	/// </summary>
	public class ComObjectRef_tType : CustomElementBase
	{
		/// <summary>
		/// The parameterless form passes a fixed name and class id to the base and creates no
		/// "value" attribute, so _value keeps whatever the base gives it.
		/// </summary>
		public ComObjectRef_tType()
			: base("ComObjectRef_tType", ClassNameEnumeration.ComObjectRef_tType)
		{
			_attributeList = new ComObjectRef_tTypeAttributeList();
		}

		public ComObjectRef_tType (ListElementInfos elementInfos)
		    : base(elementInfos, ClassNameEnumeration.ComObjectRef_tType)
		{
			_attributeList = new ComObjectRef_tTypeAttributeList();
			// The element's text content is modelled as an XmlAttribString named "value". Its
			// default and usage come from the list's element infos, and its schema type string is
			// "complexType".
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
		}

		/// <summary>
		/// The setter takes the typed list, so the getter's cast holds as long as _attributeList is
		/// assigned only by these constructors and this setter.
		/// </summary>
		public ComObjectRef_tTypeAttributeList Attributes
		{
			get { return (ComObjectRef_tTypeAttributeList)_attributeList; }
			set { _attributeList = value; }
		}
	};


	/// <summary>
	/// List of ComObjectRefRef_tType children under one parent element, all sharing one element
	/// name.
	/// </summary>
	public class ComObjectRefRef_tTypeList : CustomListBase
	{
		/// <summary>
		/// Kept after registration so AddNew and New can pass the same element name the list was
		/// registered with.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		// CTor
		public ComObjectRefRef_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base(parent)
		{
			// set CustomListElementInfos
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectRefRef_tType, sElementName, typeof(ComObjectRefRef_tType), sDefaultValue, elementUsage);
			// The info links the name sElementName to typeof(ComObjectRefRef_tType). The casts in
			// AddNew and New rely on AddNewObject and NewObject building objects of that
			// registered type for this name.
			AddElementInfo(_listElementInfo);
		}

		public ComObjectRefRef_tType First
		{
			// Reads index 0 with no count check; on an empty list, what happens depends on the
			// inherited _list.
			get { return (ComObjectRefRef_tType)_list[0]; }
		}

		public ComObjectRefRef_tType this [int i]
		{
			get { return (ComObjectRefRef_tType)_list[i]; }
		}

		// Add a new Element to list ComObjectRefRef_tTypeList
		public ComObjectRefRef_tType AddNewComObjectRefRef_t()
		{
			// Creates the element through the base list with this list's only registered name,
			// then casts it to the concrete type.
			ComObjectRefRef_tType oNew = (ComObjectRefRef_tType)AddNewObject(_listElementInfo.ElementName);
			return oNew;
		}
	
		// Creates a new Element of type ComObjectRefRef_tTypeList, but does not add it to the list
		public ComObjectRefRef_tType NewComObjectRefRef_t()
		{
			return (ComObjectRefRef_tType)NewObject(_listElementInfo.ElementName);
		}
	
	}


	/// <summary>
	/// Attribute list with the single optional IDREF attribute RefId.
	/// </summary>
	public class ComObjectRefRef_tTypeAttributeList : AttributeList
	{
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Optional, "IDREF");

		// CTor
		public ComObjectRefRef_tTypeAttributeList()
		{
			// Capacity 1 matches the one attribute added.
			_alAttributes = new ArrayList(1);
			_alAttributes.Add(_attrRefId);
		}
		/// <summary>
		/// RefId:  Specific XmlAttribute - RefId; 
		///				XmlAttribTypeName: IDREF; 
		/// </summary>
		public XmlAttribRefId RefId
		{
			// As in the larger lists, setting replaces the field but not the entry already in
			// _alAttributes.
			get { return _attrRefId; }
			set { _attrRefId = value; }
		}
	};


	/// <summary>
	/// Element for a ComObjectRefRef_t node. Its attributes consist only of RefId.
	/// </summary>
	public class ComObjectRefRef_tType : CustomElementBase
	{
		public ComObjectRefRef_tType()
			: base("ComObjectRefRef_tType", ClassNameEnumeration.ComObjectRefRef_tType)
		{
			_attributeList = new ComObjectRefRef_tTypeAttributeList();
		}

		public ComObjectRefRef_tType (ListElementInfos elementInfos)
		    : base(elementInfos, ClassNameEnumeration.ComObjectRefRef_tType)
		{
			_attributeList = new ComObjectRefRef_tTypeAttributeList();
			// The "value" schema type here is "complexType", as in ComObjectRef_tType.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
		}

		public ComObjectRefRef_tTypeAttributeList Attributes
		{
			// The cast holds while only ComObjectRefRef_tTypeAttributeList instances are stored in
			// _attributeList.
			get { return (ComObjectRefRef_tTypeAttributeList)_attributeList; }
			set { _attributeList = value; }
		}
	};


	/// <summary>
	/// Same shape as ComObjectRefRef_tTypeList, but it creates ComObjectRefRef1Type elements.
	/// </summary>
	public class ComObjectRefRef1TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		// CTor
		public ComObjectRefRef1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base(parent)
		{
			// set CustomListElementInfos
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectRefRef1Type, sElementName, typeof(ComObjectRefRef1Type), sDefaultValue, elementUsage);
			// Registers the name passed in as producing ComObjectRefRef1Type, which the casts
			// below depend on.
			AddElementInfo(_listElementInfo);
		}

		public ComObjectRefRef1Type First
		{
			// No bounds check: this needs at least one element in _list.
			get { return (ComObjectRefRef1Type)_list[0]; }
		}

		public ComObjectRefRef1Type this [int i]
		{
			get { return (ComObjectRefRef1Type)_list[i]; }
		}

		// Add a new Element to list ComObjectRefRef1TypeList
		public ComObjectRefRef1Type AddNewComObjectRefRef()
		{
			// The cast matches the type registered in the constructor.
			ComObjectRefRef1Type oNew = (ComObjectRefRef1Type)AddNewObject(_listElementInfo.ElementName);
			return oNew;
		}
	
		// Creates a new Element of type ComObjectRefRef1TypeList, but does not add it to the list
		public ComObjectRefRef1Type NewComObjectRefRef()
		{
			return (ComObjectRefRef1Type)NewObject(_listElementInfo.ElementName);
		}
	
	}


	/// <summary>
	/// Element with no attribute list of its own; only its text "value" is modelled.
	/// </summary>
	public class ComObjectRefRef1Type : CustomElementBase
	{
		/// <summary>
		/// Sets no _attributeList and no _value, so both stay as the base leaves them.
		/// </summary>
		public ComObjectRefRef1Type()
			: base("ComObjectRefRef1Type", ClassNameEnumeration.ComObjectRefRef1Type)
		{
		}

		public ComObjectRefRef1Type (ListElementInfos elementInfos)
		    : base(elementInfos, ClassNameEnumeration.ComObjectRefRef1Type)
		{
			// Unlike the Ref_t element classes, the schema type recorded for the value is
			// "ComObjectRefRef_t", not "complexType".
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ComObjectRefRef_t");
		}
	};


	/// <summary>
	/// Same pattern as the list above, for ComObjectRefRef2Type.
	/// </summary>
	public class ComObjectRefRef2TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		// CTor
		public ComObjectRefRef2TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base(parent)
		{
			// set CustomListElementInfos
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectRefRef2Type, sElementName, typeof(ComObjectRefRef2Type), sDefaultValue, elementUsage);
			// The registered type must stay ComObjectRefRef2Type for the casts in this class to
			// succeed.
			AddElementInfo(_listElementInfo);
		}

		public ComObjectRefRef2Type First
		{
			get { return (ComObjectRefRef2Type)_list[0]; }
		}

		public ComObjectRefRef2Type this [int i]
		{
			get { return (ComObjectRefRef2Type)_list[i]; }
		}

		// Add a new Element to list ComObjectRefRef2TypeList
		public ComObjectRefRef2Type AddNewComObjectRefRef()
		{
			// The cast depends on the element name mapping to ComObjectRefRef2Type.
			ComObjectRefRef2Type oNew = (ComObjectRefRef2Type)AddNewObject(_listElementInfo.ElementName);
			return oNew;
		}
	
		// Creates a new Element of type ComObjectRefRef2TypeList, but does not add it to the list
		public ComObjectRefRef2Type NewComObjectRefRef()
		{
			return (ComObjectRefRef2Type)NewObject(_listElementInfo.ElementName);
		}
	
	}


	/// <summary>
	/// Value-only element with no attribute list, like ComObjectRefRef1Type.
	/// </summary>
	public class ComObjectRefRef2Type : CustomElementBase
	{
		public ComObjectRefRef2Type()
			: base("ComObjectRefRef2Type", ClassNameEnumeration.ComObjectRefRef2Type)
		{
		}

		public ComObjectRefRef2Type (ListElementInfos elementInfos)
		    : base(elementInfos, ClassNameEnumeration.ComObjectRefRef2Type)
		{
			// The value text is typed as "ComObjectRefRef_t" in its schema type string.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ComObjectRefRef_t");
		}
	};


	/// <summary>
	/// List class for ComObjectRefRef3Type elements, built the same way as the other reference
	/// lists.
	/// </summary>
	public class ComObjectRefRef3TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		// CTor
		public ComObjectRefRef3TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base(parent)
		{
			// set CustomListElementInfos
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectRefRef3Type, sElementName, typeof(ComObjectRefRef3Type), sDefaultValue, elementUsage);
			// Links the element name to ComObjectRefRef3Type, which the casts below assume.
			AddElementInfo(_listElementInfo);
		}

		public ComObjectRefRef3Type First
		{
			// Requires a non-empty list; index 0 is read directly.
			get { return (ComObjectRefRef3Type)_list[0]; }
		}

		public ComObjectRefRef3Type this [int i]
		{
			get { return (ComObjectRefRef3Type)_list[i]; }
		}

		// Add a new Element to list ComObjectRefRef3TypeList
		public ComObjectRefRef3Type AddNewComObjectRefRef()
		{
			// The cast matches the registered type.
			ComObjectRefRef3Type oNew = (ComObjectRefRef3Type)AddNewObject(_listElementInfo.ElementName);
			return oNew;
		}
	
		// Creates a new Element of type ComObjectRefRef3TypeList, but does not add it to the list
		public ComObjectRefRef3Type NewComObjectRefRef()
		{
			return (ComObjectRefRef3Type)NewObject(_listElementInfo.ElementName);
		}
	
	}


	/// <summary>
	/// Value-only element; its parameterless constructor sets neither an attribute list nor a
	/// value.
	/// </summary>
	public class ComObjectRefRef3Type : CustomElementBase
	{
		public ComObjectRefRef3Type()
			: base("ComObjectRefRef3Type", ClassNameEnumeration.ComObjectRefRef3Type)
		{
		}

		public ComObjectRefRef3Type (ListElementInfos elementInfos)
		    : base(elementInfos, ClassNameEnumeration.ComObjectRefRef3Type)
		{
			// Same "ComObjectRefRef_t" schema type string as the other numbered reference
			// elements.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ComObjectRefRef_t");
		}
	};


	/// <summary>
	/// List class for ComObjectRefRef4Type elements.
	/// </summary>
	public class ComObjectRefRef4TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		// CTor
		public ComObjectRefRef4TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base(parent)
		{
			// set CustomListElementInfos
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectRefRef4Type, sElementName, typeof(ComObjectRefRef4Type), sDefaultValue, elementUsage);
			// Registers ComObjectRefRef4Type under the element name given to the constructor.
			AddElementInfo(_listElementInfo);
		}

		public ComObjectRefRef4Type First
		{
			// Reads index 0 with no count check.
			get { return (ComObjectRefRef4Type)_list[0]; }
		}

		public ComObjectRefRef4Type this [int i]
		{
			get { return (ComObjectRefRef4Type)_list[i]; }
		}

		// Add a new Element to list ComObjectRefRef4TypeList
		public ComObjectRefRef4Type AddNewComObjectRefRef()
		{
			// The cast matches the registered type.
			ComObjectRefRef4Type oNew = (ComObjectRefRef4Type)AddNewObject(_listElementInfo.ElementName);
			return oNew;
		}
	
		// Creates a new Element of type ComObjectRefRef4TypeList, but does not add it to the list
		public ComObjectRefRef4Type NewComObjectRefRef()
		{
			return (ComObjectRefRef4Type)NewObject(_listElementInfo.ElementName);
		}
	
	}


	/// <summary>
	/// Value-only element like the numbered variants above.
	/// </summary>
	public class ComObjectRefRef4Type : CustomElementBase
	{
		public ComObjectRefRef4Type()
			: base("ComObjectRefRef4Type", ClassNameEnumeration.ComObjectRefRef4Type)
		{
		}

		public ComObjectRefRef4Type (ListElementInfos elementInfos)
		    : base(elementInfos, ClassNameEnumeration.ComObjectRefRef4Type)
		{
			// The value is described by the "ComObjectRefRef_t" schema type string.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ComObjectRefRef_t");
		}
	};


	/// <summary>
	/// List class for ComObjectRefRefType elements, with the same create-by-name pattern.
	/// </summary>
	public class ComObjectRefRefTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		// CTor
		public ComObjectRefRefTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base(parent)
		{
			// set CustomListElementInfos
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectRefRefType, sElementName, typeof(ComObjectRefRefType), sDefaultValue, elementUsage);
			// The casts in this class assume the name maps to ComObjectRefRefType.
			AddElementInfo(_listElementInfo);
		}

		public ComObjectRefRefType First
		{
			// Reads index 0 with no count check.
			get { return (ComObjectRefRefType)_list[0]; }
		}

		public ComObjectRefRefType this [int i]
		{
			get { return (ComObjectRefRefType)_list[i]; }
		}

		// Add a new Element to list ComObjectRefRefTypeList
		public ComObjectRefRefType AddNewComObjectRefRef()
		{
			// The cast matches the registered type.
			ComObjectRefRefType oNew = (ComObjectRefRefType)AddNewObject(_listElementInfo.ElementName);
			return oNew;
		}
	
		// Creates a new Element of type ComObjectRefRefTypeList, but does not add it to the list
		public ComObjectRefRefType NewComObjectRefRef()
		{
			return (ComObjectRefRefType)NewObject(_listElementInfo.ElementName);
		}
	
	}


	/// <summary>
	/// Value-only element with the same layout as the numbered reference elements.
	/// </summary>
	public class ComObjectRefRefType : CustomElementBase
	{
		public ComObjectRefRefType()
			: base("ComObjectRefRefType", ClassNameEnumeration.ComObjectRefRefType)
		{
		}

		public ComObjectRefRefType (ListElementInfos elementInfos)
		    : base(elementInfos, ClassNameEnumeration.ComObjectRefRefType)
		{
			// The value's schema type string is "ComObjectRefRef_t".
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ComObjectRefRef_t");
		}
	};


	/// <summary>
	/// List class for ComObjectRefsType container elements.
	/// </summary>
	public class ComObjectRefsTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		// CTor
		public ComObjectRefsTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base(parent)
		{
			// set CustomListElementInfos
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectRefsType, sElementName, typeof(ComObjectRefsType), sDefaultValue, elementUsage);
			// Links the element name to ComObjectRefsType, so each new element gets its own
			// ComObjectRef child list.
			AddElementInfo(_listElementInfo);
		}

		public ComObjectRefsType First
		{
			// Reads index 0 with no count check.
			get { return (ComObjectRefsType)_list[0]; }
		}

		public ComObjectRefsType this [int i]
		{
			get { return (ComObjectRefsType)_list[i]; }
		}

		// Add a new Element to list ComObjectRefsTypeList
		public ComObjectRefsType AddNewComObjectRefs()
		{
			// Whichever constructor the base uses, the new element already holds its ComObjectRef
			// child list.
			ComObjectRefsType oNew = (ComObjectRefsType)AddNewObject(_listElementInfo.ElementName);
			return oNew;
		}
	
		// Creates a new Element of type ComObjectRefsTypeList, but does not add it to the list
		public ComObjectRefsType NewComObjectRefs()
		{
			return (ComObjectRefsType)NewObject(_listElementInfo.ElementName);
		}
	
	}


	/// <summary>
	/// Container element whose only child collection is a list of ComObjectRefType elements named
	/// "ComObjectRef".
	/// </summary>
	public class ComObjectRefsType : CustomElementBase
	{
		/// <summary>
		/// The child element name passed to the child list, so new children are created under this
		/// name.
		/// </summary>
		private const string _sListComObjectRefType = "ComObjectRef";
		/// <summary>
		/// Public and assigned by both constructors; ComObjectRef below returns the same object.
		/// </summary>
		public ComObjectRefTypeList _listComObjectRefType = null;


		/// <summary>
		/// Both constructors build the child list with this element as parent and register it in
		/// _alElementList; only the infos form also creates a "value" attribute.
		/// </summary>
		public ComObjectRefsType()
			: base("ComObjectRefsType", ClassNameEnumeration.ComObjectRefsType)
		{
			// setup the child list(s)
			_listComObjectRefType = new ComObjectRefTypeList(_sListComObjectRefType, "", XmlElementUsage.Default, this);
			// Capacity 1 matches the one child list added.
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listComObjectRefType);
		}

		public ComObjectRefsType (ListElementInfos elementInfos)
		    : base(elementInfos, ClassNameEnumeration.ComObjectRefsType)
		{
			// The value's schema type string here is empty.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			// The child list is created after _value. Its default text is empty and its usage is
			// Default, whatever the infos say for this element.
			_listComObjectRefType = new ComObjectRefTypeList(_sListComObjectRefType, "", XmlElementUsage.Default, this);
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listComObjectRefType);
		}

		/// <summary>
		/// Read-only: the child list object is fixed at construction, so the entry in
		/// _alElementList and this property stay the same object.
		/// </summary>
		public ComObjectRefTypeList ComObjectRef
		{
			get { return _listComObjectRefType; }
		}
	};


	/// <summary>
	/// List class for ComObjectRefType elements; ComObjectRefsType creates one under the name
	/// "ComObjectRef".
	/// </summary>
	public class ComObjectRefTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		// CTor
		public ComObjectRefTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base(parent)
		{
			// set CustomListElementInfos
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectRefType, sElementName, typeof(ComObjectRefType), sDefaultValue, elementUsage);
			// The name given to the constructor, "ComObjectRef" when built by ComObjectRefsType,
			// is registered as producing ComObjectRefType.
			AddElementInfo(_listElementInfo);
		}

		/// <summary>
		/// Reads index 0 with no count check.
		/// </summary>
		public ComObjectRefType First
		{
			get { return (ComObjectRefType)_list[0]; }
		}

		public ComObjectRefType this [int i]
		{
			get { return (ComObjectRefType)_list[i]; }
		}

		// Add a new Element to list ComObjectRefTypeList
		public ComObjectRefType AddNewComObjectRef()
		{
			// The cast matches the type registered in the constructor.
			ComObjectRefType oNew = (ComObjectRefType)AddNewObject(_listElementInfo.ElementName);
			return oNew;
		}
	
		// Creates a new Element of type ComObjectRefTypeList, but does not add it to the list
		public ComObjectRefType NewComObjectRef()
		{
			// Builds the element through NewObject with the same name, but does not add it to this
			// list.
			return (ComObjectRefType)NewObject(_listElementInfo.ElementName);
		}
	
	}


	/// <summary>
	/// The same sixteen attributes, with the same names, usages, schema types and order, as
	/// ComObjectRef_tTypeAttributeList, here for ComObjectRefType elements.
	/// </summary>
	public class ComObjectRefTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Only Id, RefId and ParentValue are Optional; the remaining thirteen use Default usage,
		/// each with an empty default text.
		/// </summary>
		private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Optional, "ID");
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Optional, "IDREF");
		private XmlAttribUnsignedInt _attrParentValue = new XmlAttribUnsignedInt("ParentValue", "", XmlElementUsage.Optional, "xs:unsignedInt");
		private XmlAttribComObjectSize_tEnum _attrSize = new XmlAttribComObjectSize_tEnum("Size", "", XmlElementUsage.Default, "ComObjectSize_t");
		private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Default, "LanguageDependentString_t");
		private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable", "", XmlElementUsage.Default, "xs:string");
		private XmlAttribString _attrFunctionText = new XmlAttribString("FunctionText", "", XmlElementUsage.Default, "LanguageDependentString_t");
		private XmlAttribString _attrFunctionTextPrefixUntranslatable = new XmlAttribString("FunctionTextPrefixUntranslatable", "", XmlElementUsage.Default, "xs:string");
		private XmlAttribEnable_tEnum _attrReadFlag = new XmlAttribEnable_tEnum("ReadFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrWriteFlag = new XmlAttribEnable_tEnum("WriteFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrCommunicationFlag = new XmlAttribEnable_tEnum("CommunicationFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrTransmitFlag = new XmlAttribEnable_tEnum("TransmitFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrUpdateFlag = new XmlAttribEnable_tEnum("UpdateFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrReadOnInitFlag = new XmlAttribEnable_tEnum("ReadOnInitFlag", "", XmlElementUsage.Default, "Enable_t");
		private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Default, "xs:string");
		private XmlAttribString _attrDescription = new XmlAttribString("Description", "", XmlElementUsage.Default, "Description_t");

		// CTor
		public ComObjectRefTypeAttributeList()
		{
			// Capacity 16 matches the sixteen Add calls. Their order sets the order of entries in
			// _alAttributes.
			_alAttributes = new ArrayList(16);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrRefId);
			_alAttributes.Add(_attrParentValue);
			_alAttributes.Add(_attrSize);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrTextPrefixUntranslatable);
			_alAttributes.Add(_attrFunctionText);
			_alAttributes.Add(_attrFunctionTextPrefixUntranslatable);
			_alAttributes.Add(_attrReadFlag);
			_alAttributes.Add(_attrWriteFlag);
			_alAttributes.Add(_attrCommunicationFlag);
			_alAttributes.Add(_attrTransmitFlag);
			_alAttributes.Add(_attrUpdateFlag);
			_alAttributes.Add(_attrReadOnInitFlag);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrDescription);
		}

		/// <summary>
		/// Id:  Specific XmlAttribute - Id; 
		///				XmlAttribTypeName: ID; 
		/// </summary>
		public XmlAttribId Id
		{
			// Each setter in this class replaces only its field, not the object already stored in
			// _alAttributes.
			get { return _attrId; }
			set { _attrId = value; }
		}
		/// <summary>
		/// RefId:  Specific XmlAttribute - RefId; 
		///				XmlAttribTypeName: IDREF; 
		/// </summary>
		public XmlAttribRefId RefId
		{
			get { return _attrRefId; }
			set { _attrRefId = value; }
		}
		/// <summary>
		/// ParentValue:  Specific XmlAttribute - ParentValue; 
		///				XmlAttribTypeName: xs:unsignedInt; 
		/// </summary>
		public XmlAttribUnsignedInt ParentValue
		{
			get { return _attrParentValue; }
			set { _attrParentValue = value; }
		}
		/// <summary>
		/// Size:  Specific XmlAttribute - Size; 
		///				XmlAttribTypeName: ComObjectSize_t; 
		/// </summary>
		public XmlAttribComObjectSize_tEnum Size
		{
			get { return _attrSize; }
			set { _attrSize = value; }
		}
		/// <summary>
		/// Text:  Specific XmlAttribute - Text; 
		///				XmlAttribTypeName: LanguageDependentString_t; 
		/// </summary>
		public XmlAttribString Text
		{
			get { return _attrText; }
			set { _attrText = value; }
		}
		/// <summary>
		/// TextPrefixUntranslatable:  Specific XmlAttribute - TextPrefixUntranslatable; 
		///				XmlAttribTypeName: xs:string; 
		/// </summary>
		public XmlAttribString TextPrefixUntranslatable
		{
			get { return _attrTextPrefixUntranslatable; }
			set { _attrTextPrefixUntranslatable = value; }
		}
		/// <summary>
		/// FunctionText:  Specific XmlAttribute - FunctionText; 
		///				XmlAttribTypeName: LanguageDependentString_t; 
		/// </summary>
		public XmlAttribString FunctionText
		{
			get { return _attrFunctionText; }
			set { _attrFunctionText = value; }
		}
		/// <summary>
		/// FunctionTextPrefixUntranslatable:  Specific XmlAttribute - FunctionTextPrefixUntranslatable; 
		///				XmlAttribTypeName: xs:string; 
		/// </summary>
		public XmlAttribString FunctionTextPrefixUntranslatable
		{
			get { return _attrFunctionTextPrefixUntranslatable; }
			set { _attrFunctionTextPrefixUntranslatable = value; }
		}
		/// <summary>
		/// ReadFlag:  Specific XmlAttribute - ReadFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum ReadFlag
		{
			get { return _attrReadFlag; }
			set { _attrReadFlag = value; }
		}
		/// <summary>
		/// WriteFlag:  Specific XmlAttribute - WriteFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum WriteFlag
		{
			get { return _attrWriteFlag; }
			set { _attrWriteFlag = value; }
		}
		/// <summary>
		/// CommunicationFlag:  Specific XmlAttribute - CommunicationFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum CommunicationFlag
		{
			get { return _attrCommunicationFlag; }
			set { _attrCommunicationFlag = value; }
		}
		/// <summary>
		/// TransmitFlag:  Specific XmlAttribute - TransmitFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum TransmitFlag
		{
			get { return _attrTransmitFlag; }
			set { _attrTransmitFlag = value; }
		}
		/// <summary>
		/// UpdateFlag:  Specific XmlAttribute - UpdateFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum UpdateFlag
		{
			get { return _attrUpdateFlag; }
			set { _attrUpdateFlag = value; }
		}
		/// <summary>
		/// ReadOnInitFlag:  Specific XmlAttribute - ReadOnInitFlag; 
		///				XmlAttribTypeName: Enable_t; 
		/// </summary>
		public XmlAttribEnable_tEnum ReadOnInitFlag
		{
			get { return _attrReadOnInitFlag; }
			set { _attrReadOnInitFlag = value; }
		}
		/// <summary>
		/// Name:  Specific XmlAttribute - Name; 
		///				XmlAttribTypeName: xs:string; 
		/// </summary>
		public XmlAttribString Name
		{
			get { return _attrName; }
			set { _attrName = value; }
		}
		/// <summary>
		/// Description:  Specific XmlAttribute - Description; 
		///				XmlAttribTypeName: Description_t; 
		/// </summary>
		public XmlAttribString Description
		{
			get { return _attrDescription; }
			set { _attrDescription = value; }
		}
	};


	/// <summary>
	/// Element for a ComObjectRef node; the children that ComObjectRefsType creates are of this
	/// type.
	/// </summary>
	public class ComObjectRefType : CustomElementBase
	{
		/// <summary>
		/// The parameterless form attaches the attribute list but leaves _value as the base sets
		/// it.
		/// </summary>
		public ComObjectRefType()
			: base("ComObjectRefType", ClassNameEnumeration.ComObjectRefType)
		{
			_attributeList = new ComObjectRefTypeAttributeList();
		}

		public ComObjectRefType (ListElementInfos elementInfos)
		    : base(elementInfos, ClassNameEnumeration.ComObjectRefType)
		{
			_attributeList = new ComObjectRefTypeAttributeList();
			// The value's schema type string is empty, unlike ComObjectRef_tType's "complexType".
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		public ComObjectRefTypeAttributeList Attributes
		{
			// The cast holds while only ComObjectRefTypeAttributeList instances are stored through
			// these constructors and this setter.
			get { return (ComObjectRefTypeAttributeList)_attributeList; }
			set { _attributeList = value; }
		}
	};


	/// <summary>
	/// Attribute holding a ComObjectSize_t value as an enum and converting it to and from its
	/// schema text, such as "2 Bytes" or "LegacyVarData". It is declared to the base as
	/// XmlType.Enumeration.
	/// </summary>
	public class XmlAttribComObjectSize_tEnum : XmlAttribBase
	{
		/// <summary>
		/// Members are implicitly numbered 0 to 20 in declaration order. Each number is the index
		/// of the member's text in ComObjectSize_tString, so the two lists must keep the same order
		/// and length.
		/// </summary>
		public enum ComObjectSize_tEnumeration
		{
			/// <summary>
			/// e1_Bit is 0, so it is also the default(enum) value that fields hold when no default
			/// text is given.
			/// </summary>
			e1_Bit, 
			e2_Bit, 
			e3_Bit, 
			e4_Bit, 
			e5_Bit, 
			e6_Bit, 
			e7_Bit, 
			e1_Byte, 
			e2_Bytes, 
			e3_Bytes, 
			e4_Bytes, 
			e5_Bytes, 
			e6_Bytes, 
			e7_Bytes, 
			e8_Bytes, 
			e9_Bytes, 
			e10_Bytes, 
			e11_Bytes, 
			e12_Bytes, 
			e14_Bytes, 
			eLegacyVarData, 
		}

		/// <summary>
		/// The current value. ConvertToValue and the Value setter write it, and
		/// ConvertValueToString reads it.
		/// </summary>
		private ComObjectSize_tEnumeration _eComObjectSize_t;
		/// <summary>
		/// Set only in the constructor, and only when a non-empty default text is given. Otherwise
		/// it stays e1_Bit.
		/// </summary>
		private ComObjectSize_tEnumeration _eComObjectSize_tDefault;

		private string ConvertToString(ComObjectSize_tEnumeration e)
		{
			// Indexes the table by the enum's integer value. For example, e2_Bytes is 8, and entry
			// 8 is "2 Bytes".
			return ComObjectSize_tString[(int)e];
		}

		private ComObjectSize_tEnumeration ConvertToEnum(string s)
		{
			// Linear search over all 21 entries, comparing by exact, case-sensitive string
			// equality. For example, "14 Bytes" matches entry 19 and returns e14_Bytes.
			for (int e = 0; e < ComObjectSize_tString.GetLength(0); e++)
			{
				// The loop index is cast straight to the enum, which works only because table
				// positions equal the enum numbers.
				if (s == ComObjectSize_tString[e]) return (ComObjectSize_tEnumeration)e;
			}
			// s was empty or (assuming the used resource is a valid schema):
			return ComObjectSize_tEnumeration.e1_Bit;
		}

		/// <summary>
		/// The text table. It is an instance field, so its initializer runs before the base
		/// constructor call and is filled when the constructor body calls ConvertToEnum.
		/// </summary>
		private string[] ComObjectSize_tString = new string[]
		{
			"1 Bit",
			"2 Bit",
			"3 Bit",
			"4 Bit",
			"5 Bit",
			"6 Bit",
			"7 Bit",
			"1 Byte",
			"2 Bytes",
			"3 Bytes",
			"4 Bytes",
			"5 Bytes",
			"6 Bytes",
			"7 Bytes",
			"8 Bytes",
			"9 Bytes",
			"10 Bytes",
			"11 Bytes",
			"12 Bytes",
			"14 Bytes",
			"LegacyVarData"
		};

		/// <summary>
		/// The base is told the type is XmlType.Enumeration. The default text is converted here
		/// once.
		/// </summary>
		public XmlAttribComObjectSize_tEnum(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.Enumeration, tUsage, sSchemaTypeString)
		{
			// An empty default skips conversion, so both fields keep e1_Bit. A non-empty default
			// that matches no entry also gives e1_Bit through ConvertToEnum.
			if (sDefaultValue != "")
			{
				_eComObjectSize_tDefault = ConvertToEnum(sDefaultValue);
				// The current value starts equal to the default.
				_eComObjectSize_t = _eComObjectSize_tDefault;
			}
		}

		protected override void ConvertToValue(string value)
		{
			// Text that matches no entry, including an empty string, becomes e1_Bit.
			_eComObjectSize_t = ConvertToEnum(value);
		}

		protected override string ConvertValueToString()
		{
			// Writes the table text for the current value, e.g. eLegacyVarData gives
			// "LegacyVarData".
			return ConvertToString(_eComObjectSize_t);
		}

		protected override string ConvertDefaultValueToString()
		{
			// The default is converted back through the same table, so a default given as "4
			// Bytes" is written again as "4 Bytes".
			return ConvertToString(_eComObjectSize_tDefault);
		}

		public ComObjectSize_tEnumeration Value
		{
			get { return _eComObjectSize_t; }
			// ValueGetsValue is called before the new value is stored, so it runs even if the
			// value does not change.
			set { ValueGetsValue(); _eComObjectSize_t = value;  }
		}

		public ComObjectSize_tEnumeration DefaultValue
		{
			// Read-only: the default is fixed by the constructor's sDefaultValue.
			get { return _eComObjectSize_tDefault; }
		}
	
	}
}
