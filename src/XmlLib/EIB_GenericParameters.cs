/*
 * Builds a typed object model for XML elements that refer to parameters and parameter instances,
 * pairing each element class with a list class that holds entries of it. Each list constructor
 * registers one CustomListElementInfos that ties an element name to a ClassNameEnumeration value
 * and a CLR type, and its accessors cast entries of the inherited _list back to that type. Element
 * classes hand their name and enum value to CustomElementBase; the constructor that takes
 * ListElementInfos also builds a value holder from the default and usage carried in those infos.
 * Container elements create their child lists with themselves as parent and put them in
 * _alElementList, while ParameterRef_tType and ParameterRefRef_tType also attach typed attribute
 * lists.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// Klasse ParameterInstanceRef1TypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRef1TypeList : CustomListBase
	{
		/// <summary>
		/// Describes the single kind of entry this list holds; it is kept so the add and create
		/// methods can pass its ElementName back to the base class.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// sElementName becomes the element name stored in the infos, sDefaultValue and
		/// elementUsage are stored beside it, and parent goes to CustomListBase. The element
		/// constructors that take ListElementInfos read DefaultValue and XmlElementUsage from such
		/// infos to seed their value.
		/// </summary>
		public ParameterInstanceRef1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// The enum value and typeof(ParameterInstanceRef1Type) must agree with each other,
			// because First, the indexer and both create methods cast entries to
			// ParameterInstanceRef1Type.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterInstanceRef1Type, sElementName, typeof(ParameterInstanceRef1Type), sDefaultValue, elementUsage);
			// Registration is done in the constructor, so the list knows its element kind before
			// any entry can be added through it.
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterInstanceRef1Type First
		{
			get
			{
				// Reads index 0 with no emptiness check, so call First only when the list holds at
				// least one entry; an entry of another type fails the cast with
				// InvalidCastException.
				return (XmlLib.ParameterInstanceRef1Type)_list[0];
			}
		}
		public XmlLib.ParameterInstanceRef1Type this[int i]
		{
			get
			{
				// i is passed straight to _list, so range checking is left to the underlying
				// collection; there is no setter, so entries change only through the base class
				// methods.
				return (XmlLib.ParameterInstanceRef1Type)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterInstanceRef1Type AddNewParameterInstanceRef()
		{	
			// Asks the base class for a new object under the registered element name and casts it;
			// a null result passes the cast and is returned as null.
			XmlLib.ParameterInstanceRef1Type e = (XmlLib.ParameterInstanceRef1Type)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterInstanceRef1Type NewParameterInstanceRef()
		{
			// Same lookup by element name as the add method but through NewObject instead of
			// AddNewObject; the object that comes back must be a ParameterInstanceRef1Type or the
			// cast throws.
			return (XmlLib.ParameterInstanceRef1Type)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRef1Type : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRef1Type : CustomElementBase
	{
		//
		// Konstruktoren von ParameterInstanceRef1Type
		//

		public ParameterInstanceRef1Type() : base("ParameterInstanceRef1Type",ClassNameEnumeration.ParameterInstanceRef1Type)
		{
		}

		/// <summary>
		/// Only this constructor assigns _value: a string holder named value, seeded with the
		/// default and usage from the infos and tagged with the type name ParameterInstanceRef_t.
		/// The parameterless constructor above does not assign _value.
		/// </summary>
		public ParameterInstanceRef1Type( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterInstanceRef1Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterInstanceRef_t");
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRef2TypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRef2TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterInstanceRef2TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Differs from ParameterInstanceRef1TypeList only in the enum value and CLR type
			// registered here; name, default and usage all come from the caller.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterInstanceRef2Type, sElementName, typeof(ParameterInstanceRef2Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterInstanceRef2Type First
		{
			get
			{
				// Same precondition as every First in this file: with no entries, index 0 is out
				// of range.
				return (XmlLib.ParameterInstanceRef2Type)_list[0];
			}
		}
		public XmlLib.ParameterInstanceRef2Type this[int i]
		{
			get
			{
				return (XmlLib.ParameterInstanceRef2Type)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterInstanceRef2Type AddNewParameterInstanceRef()
		{	
			// The cast ties this method to the type registered in the constructor; registering
			// another type there would make this throw.
			XmlLib.ParameterInstanceRef2Type e = (XmlLib.ParameterInstanceRef2Type)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterInstanceRef2Type NewParameterInstanceRef()
		{
			// NewObject is called with the same element name as AddNewObject, so both paths
			// resolve through the one registered infos.
			return (XmlLib.ParameterInstanceRef2Type)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRef2Type : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRef2Type : CustomElementBase
	{
		//
		// Konstruktoren von ParameterInstanceRef2Type
		//

		public ParameterInstanceRef2Type() : base("ParameterInstanceRef2Type",ClassNameEnumeration.ParameterInstanceRef2Type)
		{
		}

		/// <summary>
		/// Builds the same value holder as ParameterInstanceRef1Type, named value with type name
		/// ParameterInstanceRef_t; the parameterless constructor leaves _value alone.
		/// </summary>
		public ParameterInstanceRef2Type( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterInstanceRef2Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterInstanceRef_t");
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRefs1TypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRefs1TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterInstanceRefs1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Registers ParameterInstanceRefs1Type, the container whose entries each carry their
			// own child list of ParameterInstanceRef elements.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterInstanceRefs1Type, sElementName, typeof(ParameterInstanceRefs1Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterInstanceRefs1Type First
		{
			get
			{
				// Returns the first container entry; needs a non-empty list.
				return (XmlLib.ParameterInstanceRefs1Type)_list[0];
			}
		}
		public XmlLib.ParameterInstanceRefs1Type this[int i]
		{
			get
			{
				return (XmlLib.ParameterInstanceRefs1Type)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterInstanceRefs1Type AddNewParameterInstanceRefs()
		{	
			// The returned container already has its child list, since both
			// ParameterInstanceRefs1Type constructors create it.
			XmlLib.ParameterInstanceRefs1Type e = (XmlLib.ParameterInstanceRefs1Type)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterInstanceRefs1Type NewParameterInstanceRefs()
		{
			return (XmlLib.ParameterInstanceRefs1Type)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRefs1Type : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRefs1Type : CustomElementBase
	{
		/// <summary>
		/// Element name handed to the child list; the three Refs container classes in this file all
		/// use this same name.
		/// </summary>
		private const string _sListParameterInstanceRef1Type = "ParameterInstanceRef";

		/// <summary>
		/// Public and assigned in both constructors, so after construction it is not null; the same
		/// object is the only entry placed in _alElementList.
		/// </summary>
		public ParameterInstanceRef_tTypeList _listParameterInstanceRef1Type = null;

		//
		// Konstruktoren von ParameterInstanceRefs1Type
		//

		public ParameterInstanceRefs1Type() : base("ParameterInstanceRefs1Type",ClassNameEnumeration.ParameterInstanceRefs1Type)
		{
			// The child list is Optional, has an empty default and gets this element as its
			// parent.
			_listParameterInstanceRef1Type = new ParameterInstanceRef_tTypeList(_sListParameterInstanceRef1Type, "", XmlElementUsage.Optional, this);
			// A fresh ArrayList replaces whatever _alElementList held before; capacity 1 matches
			// the single child list added next.
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listParameterInstanceRef1Type);
		}

		public ParameterInstanceRefs1Type( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterInstanceRefs1Type)
		{
			// Unlike the leaf reference types, which tag their value with ParameterInstanceRef_t,
			// this container gives its value holder an empty type name.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			// Same child list setup as the parameterless constructor; the two must stay in step or
			// the two ways of creating this element would expose different children.
			_listParameterInstanceRef1Type = new ParameterInstanceRef_tTypeList(_sListParameterInstanceRef1Type, "", XmlElementUsage.Optional, this);
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listParameterInstanceRef1Type);
		}
		//
		// Members
		//
		public XmlLib.ParameterInstanceRef_tTypeList ParameterInstanceRef
		{
			get
			{
				// Returns the very list object registered in _alElementList, so entries added
				// through this property land in the list the element holds as its child.
				return _listParameterInstanceRef1Type;
			}
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRefs2TypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRefs2TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterInstanceRefs2TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Registers ParameterInstanceRefs2Type; otherwise the same as the Refs1 list.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterInstanceRefs2Type, sElementName, typeof(ParameterInstanceRefs2Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterInstanceRefs2Type First
		{
			get
			{
				return (XmlLib.ParameterInstanceRefs2Type)_list[0];
			}
		}
		public XmlLib.ParameterInstanceRefs2Type this[int i]
		{
			get
			{
				return (XmlLib.ParameterInstanceRefs2Type)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterInstanceRefs2Type AddNewParameterInstanceRefs()
		{	
			// The cast matches the typeof registered in the constructor; keep the two in step.
			XmlLib.ParameterInstanceRefs2Type e = (XmlLib.ParameterInstanceRefs2Type)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterInstanceRefs2Type NewParameterInstanceRefs()
		{
			return (XmlLib.ParameterInstanceRefs2Type)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRefs2Type : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRefs2Type : CustomElementBase
	{
		private const string _sListParameterInstanceRef2Type = "ParameterInstanceRef";

		/// <summary>
		/// Same role as in ParameterInstanceRefs1Type: created in each constructor and also held in
		/// _alElementList.
		/// </summary>
		public ParameterInstanceRef_tTypeList _listParameterInstanceRef2Type = null;

		//
		// Konstruktoren von ParameterInstanceRefs2Type
		//

		public ParameterInstanceRefs2Type() : base("ParameterInstanceRefs2Type",ClassNameEnumeration.ParameterInstanceRefs2Type)
		{
			// Child list named ParameterInstanceRef, Optional, empty default, with this element as
			// parent.
			_listParameterInstanceRef2Type = new ParameterInstanceRef_tTypeList(_sListParameterInstanceRef2Type, "", XmlElementUsage.Optional, this);
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listParameterInstanceRef2Type);
		}

		/// <summary>
		/// Mirrors the parameterless constructor, and in addition builds a value holder with an
		/// empty type name from the infos.
		/// </summary>
		public ParameterInstanceRefs2Type( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterInstanceRefs2Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listParameterInstanceRef2Type = new ParameterInstanceRef_tTypeList(_sListParameterInstanceRef2Type, "", XmlElementUsage.Optional, this);
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listParameterInstanceRef2Type);
		}
		//
		// Members
		//
		public XmlLib.ParameterInstanceRef_tTypeList ParameterInstanceRef
		{
			get
			{
				// Exposes the same object that sits in _alElementList.
				return _listParameterInstanceRef2Type;
			}
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRefsTypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRefsTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterInstanceRefsTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Registers the unnumbered ParameterInstanceRefsType with the element name supplied by
			// the caller.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterInstanceRefsType, sElementName, typeof(ParameterInstanceRefsType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterInstanceRefsType First
		{
			get
			{
				// Cast of index 0; an empty list makes this fail.
				return (XmlLib.ParameterInstanceRefsType)_list[0];
			}
		}
		public XmlLib.ParameterInstanceRefsType this[int i]
		{
			get
			{
				return (XmlLib.ParameterInstanceRefsType)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterInstanceRefsType AddNewParameterInstanceRefs()
		{	
			// Typed wrapper over AddNewObject for the registered element name.
			XmlLib.ParameterInstanceRefsType e = (XmlLib.ParameterInstanceRefsType)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterInstanceRefsType NewParameterInstanceRefs()
		{
			return (XmlLib.ParameterInstanceRefsType)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRefsType : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRefsType : CustomElementBase
	{
		private const string _sListParameterInstanceRefType = "ParameterInstanceRef";

		/// <summary>
		/// Not null after either constructor runs; it is the single entry of _alElementList.
		/// </summary>
		public ParameterInstanceRef_tTypeList _listParameterInstanceRefType = null;

		//
		// Konstruktoren von ParameterInstanceRefsType
		//

		public ParameterInstanceRefsType() : base("ParameterInstanceRefsType",ClassNameEnumeration.ParameterInstanceRefsType)
		{
			// Built before _alElementList is replaced so the new ArrayList can take it straight
			// away.
			_listParameterInstanceRefType = new ParameterInstanceRef_tTypeList(_sListParameterInstanceRefType, "", XmlElementUsage.Optional, this);
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listParameterInstanceRefType);
		}

		public ParameterInstanceRefsType( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterInstanceRefsType)
		{
			// Value holder with an empty type name, as in the two numbered Refs containers.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listParameterInstanceRefType = new ParameterInstanceRef_tTypeList(_sListParameterInstanceRefType, "", XmlElementUsage.Optional, this);
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listParameterInstanceRefType);
		}
		//
		// Members
		//
		public XmlLib.ParameterInstanceRef_tTypeList ParameterInstanceRef
		{
			get
			{
				// Same list object as the one placed in _alElementList.
				return _listParameterInstanceRefType;
			}
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRefTypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRefTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterInstanceRefTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Registers ParameterInstanceRefType, a leaf element with a value and no children.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterInstanceRefType, sElementName, typeof(ParameterInstanceRefType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterInstanceRefType First
		{
			get
			{
				// Requires at least one entry.
				return (XmlLib.ParameterInstanceRefType)_list[0];
			}
		}
		public XmlLib.ParameterInstanceRefType this[int i]
		{
			get
			{
				return (XmlLib.ParameterInstanceRefType)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterInstanceRefType AddNewParameterInstanceRef()
		{	
			// Typed result of AddNewObject under the registered element name.
			XmlLib.ParameterInstanceRefType e = (XmlLib.ParameterInstanceRefType)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterInstanceRefType NewParameterInstanceRef()
		{
			// Typed result of NewObject; any other type coming back fails the cast.
			return (XmlLib.ParameterInstanceRefType)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterInstanceRefType : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterInstanceRefType : CustomElementBase
	{
		//
		// Konstruktoren von ParameterInstanceRefType
		//

		public ParameterInstanceRefType() : base("ParameterInstanceRefType",ClassNameEnumeration.ParameterInstanceRefType)
		{
		}

		/// <summary>
		/// The only setup is the value holder typed ParameterInstanceRef_t, and only this
		/// constructor makes it.
		/// </summary>
		public ParameterInstanceRefType( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterInstanceRefType)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterInstanceRef_t");
		}
	}


	/// <summary>
	/// Klasse ParameterRef_tTypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRef_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterRef_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Registers ParameterRef_tType, the element in this file that carries both the large
			// attribute list and the MinInclusive and MaxInclusive children.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterRef_tType, sElementName, typeof(ParameterRef_tType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterRef_tType First
		{
			get
			{
				// Requires at least one entry; the cast throws if index 0 holds another type.
				return (XmlLib.ParameterRef_tType)_list[0];
			}
		}
		public XmlLib.ParameterRef_tType this[int i]
		{
			get
			{
				return (XmlLib.ParameterRef_tType)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterRef_tType AddNewParameterRef_t()
		{	
			// Each entry created here gets its own ParameterRef_tTypeAttributeList and two child
			// lists from the ParameterRef_tType constructors.
			XmlLib.ParameterRef_tType e = (XmlLib.ParameterRef_tType)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterRef_tType NewParameterRef_t()
		{
			// Typed result of NewObject for the registered element name.
			return (XmlLib.ParameterRef_tType)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterRef_tTypeAttributeList
	/// </summary>
	public class ParameterRef_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Id and RefId are the only Required attributes here; Access and GlobalVariableReference
		/// use Default usage and the rest are Optional.
		/// </summary>
		private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
		/// <summary>
		/// RefId uses XmlAttribRefId with type name IDREF, kept apart from Id, which uses
		/// XmlAttribId with type name ID.
		/// </summary>
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Required, "IDREF");
		private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// Text is tagged LanguageDependentString_t, while Name and TextPrefixUntranslatable are
		/// tagged xs:string.
		/// </summary>
		private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Optional, "LanguageDependentString_t");
		private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// Access is the only attribute with Default usage besides GlobalVariableReference. It
		/// starts as "read/write" instead of empty.
		/// </summary>
		private XmlAttribAccess_tEnum _attrAccess = new XmlAttribAccess_tEnum("Access", "read/write", XmlElementUsage.Default, "Access_t");
		/// <summary>
		/// Value and FormatValue share the type name Value_t.
		/// </summary>
		private XmlAttribString _attrValue = new XmlAttribString("Value", "", XmlElementUsage.Optional, "Value_t");
		private XmlAttribString _attrHiddenEnumValues = new XmlAttribString("HiddenEnumValues", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrRegEx = new XmlAttribString("RegEx", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// Format and ErrorMessage carry an empty type name, unlike the other string attributes in
		/// this list.
		/// </summary>
		private XmlAttribString _attrFormat = new XmlAttribString("Format", "", XmlElementUsage.Optional, "");
		private XmlAttribString _attrFormatValue = new XmlAttribString("FormatValue", "", XmlElementUsage.Optional, "Value_t");
		private XmlAttribString _attrFormatString = new XmlAttribString("FormatString", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrErrorMessage = new XmlAttribString("ErrorMessage", "", XmlElementUsage.Optional, "");
		private XmlAttribString _attrAfterDownloadCheckIfValueEqual = new XmlAttribString("AfterDownloadCheckIfValueEqual", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrAfterDownloadNewValue = new XmlAttribString("AfterDownloadNewValue", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrDownloadIfParameterRefId = new XmlAttribString("DownloadIfParameterRefId", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrCodePageParRefId = new XmlAttribString("CodePageParRefId", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// GlobalVariableReference defaults to "No" with Default usage.
		/// </summary>
		private XmlAttribGlobalVariable_tEnum _attrGlobalVariableReference = new XmlAttribGlobalVariable_tEnum("GlobalVariableReference", "No", XmlElementUsage.Default, "GlobalVariable_t");

		/// <summary>
		/// Field initializers run before this body, so every attribute object already exists when
		/// it is added here.
		/// </summary>
		public ParameterRef_tTypeAttributeList()
		{
			// Capacity 18 equals the number of Add calls below; the entries sit in _alAttributes
			// in the order they are added, from Id to GlobalVariableReference.
			_alAttributes = new ArrayList(18);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrRefId);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrTextPrefixUntranslatable);
			_alAttributes.Add(_attrAccess);
			_alAttributes.Add(_attrValue);
			_alAttributes.Add(_attrHiddenEnumValues);
			_alAttributes.Add(_attrRegEx);
			_alAttributes.Add(_attrFormat);
			_alAttributes.Add(_attrFormatValue);
			_alAttributes.Add(_attrFormatString);
			_alAttributes.Add(_attrErrorMessage);
			_alAttributes.Add(_attrAfterDownloadCheckIfValueEqual);
			_alAttributes.Add(_attrAfterDownloadNewValue);
			_alAttributes.Add(_attrDownloadIfParameterRefId);
			_alAttributes.Add(_attrCodePageParRefId);
			_alAttributes.Add(_attrGlobalVariableReference);
		}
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
		public XmlAttribRefId RefId
		{
			get
			{
				return _attrRefId;
			}
			set
			{
				_attrRefId = value;
			}
		}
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
		/// Typed as XmlAttribAccess_tEnum rather than XmlAttribString; GlobalVariableReference is
		/// the other enum-typed property here.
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
		public XmlAttribString Value
		{
			get
			{
				return _attrValue;
			}
			set
			{
				_attrValue = value;
			}
		}
		public XmlAttribString HiddenEnumValues
		{
			get
			{
				return _attrHiddenEnumValues;
			}
			set
			{
				_attrHiddenEnumValues = value;
			}
		}
		public XmlAttribString RegEx
		{
			get
			{
				return _attrRegEx;
			}
			set
			{
				_attrRegEx = value;
			}
		}
		public XmlAttribString Format
		{
			get
			{
				return _attrFormat;
			}
			set
			{
				_attrFormat = value;
			}
		}
		public XmlAttribString FormatValue
		{
			get
			{
				return _attrFormatValue;
			}
			set
			{
				_attrFormatValue = value;
			}
		}
		public XmlAttribString FormatString
		{
			get
			{
				return _attrFormatString;
			}
			set
			{
				_attrFormatString = value;
			}
		}
		public XmlAttribString ErrorMessage
		{
			get
			{
				return _attrErrorMessage;
			}
			set
			{
				_attrErrorMessage = value;
			}
		}
		public XmlAttribString AfterDownloadCheckIfValueEqual
		{
			get
			{
				return _attrAfterDownloadCheckIfValueEqual;
			}
			set
			{
				_attrAfterDownloadCheckIfValueEqual = value;
			}
		}
		public XmlAttribString AfterDownloadNewValue
		{
			get
			{
				return _attrAfterDownloadNewValue;
			}
			set
			{
				_attrAfterDownloadNewValue = value;
			}
		}
		public XmlAttribString DownloadIfParameterRefId
		{
			get
			{
				return _attrDownloadIfParameterRefId;
			}
			set
			{
				_attrDownloadIfParameterRefId = value;
			}
		}
		public XmlAttribString CodePageParRefId
		{
			get
			{
				return _attrCodePageParRefId;
			}
			set
			{
				_attrCodePageParRefId = value;
			}
		}
		/// <summary>
		/// Exposes the XmlAttribGlobalVariable_tEnum holder whose default text is No.
		/// </summary>
		public XmlAttribGlobalVariable_tEnum GlobalVariableReference
		{
			get
			{
				return _attrGlobalVariableReference;
			}
			set
			{
				_attrGlobalVariableReference = value;
			}
		}
	}


	/// <summary>
	/// Klasse ParameterRef_tType : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRef_tType : CustomElementBase
	{
		/// <summary>
		/// Element names of the two child lists; both lists use MinMaxInclusive_tTypeList and
		/// differ only in this name.
		/// </summary>
		private const string _sListMinInclusive1Type = "MinInclusive";
		private const string _sListMaxInclusive1Type = "MaxInclusive";

		/// <summary>
		/// Public fields, assigned in both constructors and also held in _alElementList.
		/// </summary>
		public MinMaxInclusive_tTypeList _listMinInclusive1Type = null;
		public MinMaxInclusive_tTypeList _listMaxInclusive1Type = null;

		//
		// Konstruktoren von ParameterRef_tType
		//

		public ParameterRef_tType() : base("ParameterRef_tType",ClassNameEnumeration.ParameterRef_tType)
		{
			// The attribute list is set first; the Attributes getter below casts _attributeList
			// back to ParameterRef_tTypeAttributeList.
			_attributeList = new ParameterRef_tTypeAttributeList();

			_listMinInclusive1Type = new MinMaxInclusive_tTypeList(_sListMinInclusive1Type, "", XmlElementUsage.Optional, this);
			_listMaxInclusive1Type = new MinMaxInclusive_tTypeList(_sListMaxInclusive1Type, "", XmlElementUsage.Optional, this);
			// Capacity 2 for the two child lists, added MinInclusive first and MaxInclusive
			// second, so code that walks _alElementList meets them in that order.
			_alElementList = new ArrayList(2);
			_alElementList.Add(_listMinInclusive1Type);
			_alElementList.Add(_listMaxInclusive1Type);
		}

		public ParameterRef_tType( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterRef_tType)
		{
			_attributeList = new ParameterRef_tTypeAttributeList();
			// Value holder type name is complexType, as for ParameterRefRef_tType.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");

			// Same child setup as the parameterless constructor; changes must be made in both.
			_listMinInclusive1Type = new MinMaxInclusive_tTypeList(_sListMinInclusive1Type, "", XmlElementUsage.Optional, this);
			_listMaxInclusive1Type = new MinMaxInclusive_tTypeList(_sListMaxInclusive1Type, "", XmlElementUsage.Optional, this);
			_alElementList = new ArrayList(2);
			_alElementList.Add(_listMinInclusive1Type);
			_alElementList.Add(_listMaxInclusive1Type);
		}
		//
		// Members
		//
		public XmlLib.MinMaxInclusive_tTypeList MinInclusive
		{
			get
			{
				// Same object as the first entry of _alElementList.
				return _listMinInclusive1Type;
			}
		}
		public XmlLib.MinMaxInclusive_tTypeList MaxInclusive
		{
			get
			{
				// Same object as the second entry of _alElementList.
				return _listMaxInclusive1Type;
			}
		}
		public XmlLib.ParameterRef_tTypeAttributeList Attributes
		{
			get
			{
				// The cast holds while _attributeList is set only by the constructors or this
				// setter, which all store a ParameterRef_tTypeAttributeList.
				return (XmlLib.ParameterRef_tTypeAttributeList)_attributeList;
			}
			set
			{
				// The setter accepts only this subtype, so the getter's cast keeps working for
				// values stored here.
				_attributeList = value;
			}
		}
	}


	/// <summary>
	/// Klasse ParameterRefRef_tTypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRefRef_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterRefRef_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Registers ParameterRefRef_tType, the element that carries a RefId attribute.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterRefRef_tType, sElementName, typeof(ParameterRefRef_tType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterRefRef_tType First
		{
			get
			{
				// Needs at least one entry.
				return (XmlLib.ParameterRefRef_tType)_list[0];
			}
		}
		public XmlLib.ParameterRefRef_tType this[int i]
		{
			get
			{
				return (XmlLib.ParameterRefRef_tType)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterRefRef_tType AddNewParameterRefRef_t()
		{	
			// Each new entry already has a ParameterRefRef_tTypeAttributeList, since both its
			// constructors create one.
			XmlLib.ParameterRefRef_tType e = (XmlLib.ParameterRefRef_tType)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterRefRef_tType NewParameterRefRef_t()
		{
			// Typed result of NewObject for the registered element name.
			return (XmlLib.ParameterRefRef_tType)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterRefRef_tTypeAttributeList
	/// </summary>
	public class ParameterRefRef_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// RefId is the only attribute here, Required and tagged IDREF.
		/// </summary>
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Required, "IDREF");

		public ParameterRefRef_tTypeAttributeList()
		{
			// Capacity 1 matches the single Add.
			_alAttributes = new ArrayList(1);
			_alAttributes.Add(_attrRefId);
		}
		public XmlAttribRefId RefId
		{
			get
			{
				return _attrRefId;
			}
			set
			{
				_attrRefId = value;
			}
		}
	}


	/// <summary>
	/// Klasse ParameterRefRef_tType : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRefRef_tType : CustomElementBase
	{
		//
		// Konstruktoren von ParameterRefRef_tType
		//

		public ParameterRefRef_tType() : base("ParameterRefRef_tType",ClassNameEnumeration.ParameterRefRef_tType)
		{
			// Unlike the numbered ParameterRefRef types, both constructors here attach an
			// attribute list, so even the parameterless one exposes RefId.
			_attributeList = new ParameterRefRef_tTypeAttributeList();
		}

		public ParameterRefRef_tType( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterRefRef_tType)
		{
			_attributeList = new ParameterRefRef_tTypeAttributeList();
			// The value holder is made only in this constructor and is tagged complexType.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
		}
		//
		// Members
		//
		public XmlLib.ParameterRefRef_tTypeAttributeList Attributes
		{
			get
			{
				// The cast holds as long as only this class's code assigns _attributeList, which
				// stores a ParameterRefRef_tTypeAttributeList.
				return (XmlLib.ParameterRefRef_tTypeAttributeList)_attributeList;
			}
			set
			{
				_attributeList = value;
			}
		}
	}


	/// <summary>
	/// Klasse ParameterRefRef1TypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRefRef1TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterRefRef1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Registers ParameterRefRef1Type, a leaf with a value and no attributes.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterRefRef1Type, sElementName, typeof(ParameterRefRef1Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterRefRef1Type First
		{
			get
			{
				// Requires a non-empty list.
				return (XmlLib.ParameterRefRef1Type)_list[0];
			}
		}
		public XmlLib.ParameterRefRef1Type this[int i]
		{
			get
			{
				return (XmlLib.ParameterRefRef1Type)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterRefRef1Type AddNewParameterRefRef()
		{	
			// Typed result of AddNewObject for the registered element name.
			XmlLib.ParameterRefRef1Type e = (XmlLib.ParameterRefRef1Type)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterRefRef1Type NewParameterRefRef()
		{
			// Typed result of NewObject; a mismatched type throws InvalidCastException.
			return (XmlLib.ParameterRefRef1Type)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterRefRef1Type : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRefRef1Type : CustomElementBase
	{
		//
		// Konstruktoren von ParameterRefRef1Type
		//

		public ParameterRefRef1Type() : base("ParameterRefRef1Type",ClassNameEnumeration.ParameterRefRef1Type)
		{
		}

		/// <summary>
		/// Value tagged ParameterRefRef_t; ParameterRefRef1Type, ParameterRefRef2Type,
		/// ParameterRefRef3Type and ParameterRefRefType share this setup and none of them has an
		/// attribute list.
		/// </summary>
		public ParameterRefRef1Type( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterRefRef1Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterRefRef_t");
		}
	}


	/// <summary>
	/// Klasse ParameterRefRef2TypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRefRef2TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterRefRef2TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Differs from the ParameterRefRef1 list only in the enum value and CLR type it
			// registers.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterRefRef2Type, sElementName, typeof(ParameterRefRef2Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterRefRef2Type First
		{
			get
			{
				// Requires at least one entry.
				return (XmlLib.ParameterRefRef2Type)_list[0];
			}
		}
		public XmlLib.ParameterRefRef2Type this[int i]
		{
			get
			{
				return (XmlLib.ParameterRefRef2Type)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterRefRef2Type AddNewParameterRefRef()
		{	
			// Typed wrapper over AddNewObject.
			XmlLib.ParameterRefRef2Type e = (XmlLib.ParameterRefRef2Type)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterRefRef2Type NewParameterRefRef()
		{
			return (XmlLib.ParameterRefRef2Type)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterRefRef2Type : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRefRef2Type : CustomElementBase
	{
		//
		// Konstruktoren von ParameterRefRef2Type
		//

		public ParameterRefRef2Type() : base("ParameterRefRef2Type",ClassNameEnumeration.ParameterRefRef2Type)
		{
		}

		public ParameterRefRef2Type( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterRefRef2Type)
		{
			// Same value holder as ParameterRefRef1Type, typed ParameterRefRef_t.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterRefRef_t");
		}
	}


	/// <summary>
	/// Klasse ParameterRefRef3TypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRefRef3TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterRefRef3TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Registers ParameterRefRef3Type under the caller's element name.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterRefRef3Type, sElementName, typeof(ParameterRefRef3Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterRefRef3Type First
		{
			get
			{
				// Index 0 must exist.
				return (XmlLib.ParameterRefRef3Type)_list[0];
			}
		}
		public XmlLib.ParameterRefRef3Type this[int i]
		{
			get
			{
				return (XmlLib.ParameterRefRef3Type)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterRefRef3Type AddNewParameterRefRef()
		{	
			// Cast must match the typeof registered in the constructor.
			XmlLib.ParameterRefRef3Type e = (XmlLib.ParameterRefRef3Type)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterRefRef3Type NewParameterRefRef()
		{
			// Typed wrapper over NewObject.
			return (XmlLib.ParameterRefRef3Type)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterRefRef3Type : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRefRef3Type : CustomElementBase
	{
		//
		// Konstruktoren von ParameterRefRef3Type
		//

		public ParameterRefRef3Type() : base("ParameterRefRef3Type",ClassNameEnumeration.ParameterRefRef3Type)
		{
		}

		public ParameterRefRef3Type( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterRefRef3Type)
		{
			// Same value holder as the other numbered ParameterRefRef types.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterRefRef_t");
		}
	}


	/// <summary>
	/// Klasse ParameterRefRefTypeList : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRefRefTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterRefRefTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base( parent)
		{
			// Registers the unnumbered ParameterRefRefType.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterRefRefType, sElementName, typeof(ParameterRefRefType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}
		public XmlLib.ParameterRefRefType First
		{
			get
			{
				// Needs a non-empty list.
				return (XmlLib.ParameterRefRefType)_list[0];
			}
		}
		public XmlLib.ParameterRefRefType this[int i]
		{
			get
			{
				return (XmlLib.ParameterRefRefType)_list[i];
			}
		}
		//
		// Besondere Methoden der Klasse
		//
		public XmlLib.ParameterRefRefType AddNewParameterRefRef()
		{	
			// Typed result of AddNewObject under the registered element name.
			XmlLib.ParameterRefRefType e = (XmlLib.ParameterRefRefType)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		public XmlLib.ParameterRefRefType NewParameterRefRef()
		{
			// Typed result of NewObject under the same name.
			return (XmlLib.ParameterRefRefType)NewObject(_listElementInfo.ElementName);
		}
	}


	/// <summary>
	/// Klasse ParameterRefRefType : ein XmlLib - ElementType-Objekt
	/// </summary>
	public class ParameterRefRefType : CustomElementBase
	{
		//
		// Konstruktoren von ParameterRefRefType
		//

		public ParameterRefRefType() : base("ParameterRefRefType",ClassNameEnumeration.ParameterRefRefType)
		{
		}

		public ParameterRefRefType( ListElementInfos elementInfos) : base (elementInfos, ClassNameEnumeration.ParameterRefRefType)
		{
			// Value typed ParameterRefRef_t, set only when built from ListElementInfos.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterRefRef_t");
		}
	}
}
