/*
 * Gives typed C# classes for the complex types, simple types and elements of one XML schema, built
 * on the shared bases CustomElementBase, CustomListBase, AttributeList and XmlAttribBase. An
 * element class that has attributes puts a matching attribute-list class into _attributeList. An
 * element class that has child elements puts one typed child list per child into _alElementList,
 * passing itself as the parent. Each list class registers a CustomListElementInfos that ties an
 * element name to a ClassNameEnumeration member and a CLR type, then hands out typed items through
 * AddNewObject or NewObject. The XmlAttrib...Enum classes map a fixed string table to an enum by
 * position. Constructors fill every attribute and child ArrayList in schema order.
 */
namespace XmlLib
{
	using System;
	using System.Windows.Forms;
	using System.Collections;

	//////////////////////////////////////////////////////////////////////////
	// ApplicationProgram_tTypeAttributeList
	// this is the type:   complexType definition= ApplicationProgram_tType
	//////////////////////////////////////////////////////////////////////////
	public class ApplicationProgram_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Optional attribute with an empty default; the last constructor argument is the schema
		/// type text, here "ID", kept alongside the attribute object.
		/// </summary>
		XmlAttribId  _attrId = new XmlAttribId("Id", "", XmlElementUsage.Optional, "ID");
		XmlAttribString  _attrInternalVersion = new XmlAttribString("InternalVersion", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// Optional timestamp attribute, typed as XmlAttribDateTime so that its schema type is
		/// "xs:dateTime" rather than plain text.
		/// </summary>
		XmlAttribDateTime  _attrLastModified = new XmlAttribDateTime("LastModified", "", XmlElementUsage.Optional, "xs:dateTime");

		/// <summary>
		/// Adds the three attribute objects to _alAttributes in the order Id, InternalVersion,
		/// LastModified. The capacity of 3 matches that count. A new attribute needs a field, a
		/// property and an Add here before it appears in the list.
		/// </summary>
		public ApplicationProgram_tTypeAttributeList()
		{
			_alAttributes = new System.Collections.ArrayList(3);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrInternalVersion);
			_alAttributes.Add(_attrLastModified);
		}

		/// <summary>
		/// Returns the attribute object itself rather than its text, so callers read or change the
		/// value through the XmlAttribId members.
		/// </summary>
		public XmlAttribId Id
		{
			get { return _attrId; }
			set { _attrId = value; }
		}
		public XmlAttribString InternalVersion
		{
			get { return _attrInternalVersion; }
			set { _attrInternalVersion = value; }
		}
		public XmlAttribDateTime LastModified
		{
			get { return _attrLastModified; }
			set { _attrLastModified = value; }
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// ApplicationProgram_tType
	// this is the type:   complexType definition= ApplicationProgram_tType
	//////////////////////////////////////////////////////////////////////////
	public class ApplicationProgram_tType : CustomElementBase
	{
		// there are 3 Element/List possibilities  Static Dynamic  Languages


		const string _sListStaticType = "Static";

		/// <summary>
		/// Public child-list fields, also reachable through the read-only properties below; each is
		/// created by both constructors.
		/// </summary>
		public StaticTypeList  _listStaticType = null;

		const string _sListDynamicType = "Dynamic";

		public ApplicationDynamic_tTypeList  _listDynamicType = null;

		const string _sListLanguagesType = "Languages";

		public LanguagesTypeList  _listLanguagesType = null;

		/// <summary>
		/// Parameterless constructor: the base gets the fixed name "ApplicationProgram_tType".
		/// Unlike the ListElementInfos constructor, it does not create _value.
		/// </summary>
		public ApplicationProgram_tType() : base("ApplicationProgram_tType", ClassNameEnumeration.ApplicationProgram_tType)
		{
			// Replaces the base attribute list with the typed one, so the Attributes cast below
			// succeeds for objects built by this constructor.
			_attributeList = new ApplicationProgram_tTypeAttributeList();

			// Each child list gets its element name from the constants above, an empty default,
			// Optional usage and this element as parent.
			_listStaticType = new StaticTypeList(_sListStaticType, "", XmlElementUsage.Optional , this);
			_listDynamicType = new ApplicationDynamic_tTypeList(_sListDynamicType, "", XmlElementUsage.Optional , this);
			_listLanguagesType = new LanguagesTypeList(_sListLanguagesType, "", XmlElementUsage.Optional , this);
			// The order of Adds here (Static, Dynamic, Languages) is the order of the child lists
			// in _alElementList.
			_alElementList = new System.Collections.ArrayList(3);
			_alElementList.Add(_listStaticType);
			_alElementList.Add(_listDynamicType);
			_alElementList.Add(_listLanguagesType);
		}

		/// <summary>
		/// Constructor used when the object is built from list metadata: the name and usage come
		/// from elementInfos instead of a fixed string.
		/// </summary>
		public ApplicationProgram_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ApplicationProgram_tType)
		{
			_attributeList = new ApplicationProgram_tTypeAttributeList();

			// Creates the element's own text value as a string attribute named "value", seeded
			// from the default value and usage stored in elementInfos, with "complexType" as its
			// schema type text.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
			_listStaticType = new StaticTypeList(_sListStaticType, "", XmlElementUsage.Optional , this);
			_listDynamicType = new ApplicationDynamic_tTypeList(_sListDynamicType, "", XmlElementUsage.Optional , this);
			_listLanguagesType = new LanguagesTypeList(_sListLanguagesType, "", XmlElementUsage.Optional , this);
			_alElementList = new System.Collections.ArrayList(3);
			_alElementList.Add(_listStaticType);
			_alElementList.Add(_listDynamicType);
			_alElementList.Add(_listLanguagesType);
		}

		/// <summary>
		/// Read-only access to the child list; the list object stays the one created in the
		/// constructor, and callers add items to it instead of replacing it.
		/// </summary>
		public StaticTypeList  Static
		{
			get { return _listStaticType; }
		}

		public ApplicationDynamic_tTypeList  Dynamic
		{
			get { return _listDynamicType; }
		}

		public LanguagesTypeList Languages
		{
			get { return _listLanguagesType; }
		}


		/// <summary>
		/// Hides the base Attributes with a typed version. The getter casts _attributeList, so
		/// assigning any other AttributeList subclass through the setter makes the next get throw
		/// InvalidCastException.
		/// </summary>
		public new ApplicationProgram_tTypeAttributeList Attributes
		{
			get { return (ApplicationProgram_tTypeAttributeList)_attributeList; }
			set { _attributeList = value; }
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// ApplicationProgramInstanceList
	//////////////////////////////////////////////////////////////////////////
	public class ApplicationProgramInstanceList : CustomListBase
	{
		/// <summary>
		/// Metadata for the single element kind this list holds; set once in the constructor and
		/// later read for its ElementName.
		/// </summary>
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// The parent passed to the base is the element that owns this list, normally the object
		/// that builds it with this.
		/// </summary>
		public ApplicationProgramInstanceList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Links the ClassNameEnumeration member, the XML element name, the CLR type
			// ApplicationProgramInstance, the default value and the usage into one record.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ApplicationProgramInstance, sElementName, typeof(ApplicationProgramInstance), sDefaultValue, elementUsage);
			// Registering the record is what lets AddNewObject and NewObject below find this
			// element kind by name.
			this.AddElementInfo(_listElementInfo);
		}
		/// <summary>
		/// Casts the item at index 0 with no empty check, so on an empty list the error comes from
		/// the underlying _list indexer.
		/// </summary>
		public ApplicationProgramInstance First
		{
			get { return (ApplicationProgramInstance)_list[0];}
		}

		/// <summary>
		/// Typed indexer over _list; the cast throws InvalidCastException if an item of another
		/// type was stored.
		/// </summary>
		public ApplicationProgramInstance this[int i]
		{
			get { return (ApplicationProgramInstance)_list[i];}
		}

		/// <summary>
		/// Creates an item through the base AddNewObject, keyed by the element name registered in
		/// the constructor, and returns it cast to ApplicationProgramInstance.
		/// </summary>
		public ApplicationProgramInstance  AddNewApplicationProgramInstance()
		{
			ApplicationProgramInstance e = (ApplicationProgramInstance)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		/// <summary>
		/// Same lookup as above but through NewObject instead of AddNewObject; the result is cast
		/// the same way.
		/// </summary>
		public ApplicationProgramInstance NewApplicationProgramInstance()
		{
			return  (ApplicationProgramInstance)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// ApplicationProgramInstance
	//////////////////////////////////////////////////////////////////////////
	public class ApplicationProgramInstance : CustomElementBase
	{
		// there are 2 Element/List possibilities  CurrentSettings DownloadedSettings

		const string _sListCurrentSettingsType = "CurrentSettings";

		/// <summary>
		/// Child lists for the two settings elements; ApplicationProgramInstance declares no typed
		/// attribute list of its own.
		/// </summary>
		public CurrentSettingsTypeList  _listCurrentSettingsType = null;

		const string _sListDownloadedSettingsType = "DownloadedSettings";

		public DownloadedSettingsTypeList  _listDownloadedSettingsType = null;

		/// <summary>
		/// Builds both child lists with Optional usage and this element as parent; _value is not
		/// created here.
		/// </summary>
		public ApplicationProgramInstance() : base("ApplicationProgramInstance", ClassNameEnumeration.ApplicationProgramInstance)
		{

			_listCurrentSettingsType = new CurrentSettingsTypeList(_sListCurrentSettingsType, "", XmlElementUsage.Optional , this);
			_listDownloadedSettingsType = new DownloadedSettingsTypeList(_sListDownloadedSettingsType, "", XmlElementUsage.Optional , this);
			_alElementList = new System.Collections.ArrayList(2);
			_alElementList.Add(_listCurrentSettingsType);
			_alElementList.Add(_listDownloadedSettingsType);
		}

		/// <summary>
		/// Metadata constructor: unlike the parameterless one, it also creates _value from the
		/// defaults in elementInfos.
		/// </summary>
		public ApplicationProgramInstance(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ApplicationProgramInstance)
		{
			// The schema type text passed here is "DeviceInstanceType_t", not the "complexType"
			// used by the other complex types in this file.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "DeviceInstanceType_t");
			_listCurrentSettingsType = new CurrentSettingsTypeList(_sListCurrentSettingsType, "", XmlElementUsage.Optional , this);
			_listDownloadedSettingsType = new DownloadedSettingsTypeList(_sListDownloadedSettingsType, "", XmlElementUsage.Optional , this);
			// Capacity 2 matches the two children; the order of Adds is CurrentSettings, then
			// DownloadedSettings.
			_alElementList = new System.Collections.ArrayList(2);
			_alElementList.Add(_listCurrentSettingsType);
			_alElementList.Add(_listDownloadedSettingsType);
		}

		public CurrentSettingsTypeList  CurrentSettings
		{
			get { return _listCurrentSettingsType; }
		}

		public DownloadedSettingsTypeList  DownloadedSettings
		{
			get { return _listDownloadedSettingsType; }
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// ApplicationRef_tTypeList
	//////////////////////////////////////////////////////////////////////////
	public class ApplicationRef_tTypeList : CustomListBase
	{
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// List of ApplicationRef_tType items; the constructor registers one CustomListElementInfos
		/// under the given element name.
		/// </summary>
		public ApplicationRef_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ApplicationRef_tType, sElementName, typeof(ApplicationRef_tType), sDefaultValue, elementUsage);
			this.AddElementInfo(_listElementInfo);
		}
		public ApplicationRef_tType First
		{
			get { return (ApplicationRef_tType)_list[0];}
		}

		public ApplicationRef_tType this[int i]
		{
			get { return (ApplicationRef_tType)_list[i];}
		}

		/// <summary>
		/// Returns the new item cast to ApplicationRef_tType; the name lookup uses the element name
		/// given to the constructor, not the class name.
		/// </summary>
		public ApplicationRef_tType  AddNewApplicationRef_t()
		{
			ApplicationRef_tType e = (ApplicationRef_tType)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		public ApplicationRef_tType NewApplicationRef_t()
		{
			return  (ApplicationRef_tType)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// ApplicationRef_tTypeAttributeList
	// this is the type:   complexType definition= ApplicationRef_tType
	//////////////////////////////////////////////////////////////////////////
	public class ApplicationRef_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// The only attribute of this type: Required, with schema type "IDREF", so each reference
		/// element is expected to carry it.
		/// </summary>
		XmlAttribRefId  _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Required, "IDREF");

		/// <summary>
		/// Capacity 1 for the single RefId attribute added below.
		/// </summary>
		public ApplicationRef_tTypeAttributeList()
		{
			_alAttributes = new System.Collections.ArrayList(1);
			_alAttributes.Add(_attrRefId);
		}

		public XmlAttribRefId RefId
		{
			get { return _attrRefId; }
			set { _attrRefId = value; }
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// ApplicationRef_tType
	// this is the type:   complexType definition= ApplicationRef_tType
	//////////////////////////////////////////////////////////////////////////
	public class ApplicationRef_tType : CustomElementBase
	{
		/// <summary>
		/// Parameterless constructor sets up only the typed attribute list; this type declares no
		/// child lists, so _alElementList is not filled here.
		/// </summary>
		public ApplicationRef_tType() : base("ApplicationRef_tType", ClassNameEnumeration.ApplicationRef_tType)
		{
			_attributeList = new ApplicationRef_tTypeAttributeList();
		}

		/// <summary>
		/// Builds the same typed attribute list as the parameterless constructor, then creates
		/// _value from the defaults in elementInfos.
		/// </summary>
		public ApplicationRef_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ApplicationRef_tType)
		{
			_attributeList = new ApplicationRef_tTypeAttributeList();

			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
		}


		/// <summary>
		/// Typed view of _attributeList; the setter accepts only ApplicationRef_tTypeAttributeList,
		/// so the getter's cast holds.
		/// </summary>
		public new ApplicationRef_tTypeAttributeList Attributes
		{
			get { return (ApplicationRef_tTypeAttributeList)_attributeList; }
			set { _attributeList = value; }
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// Assign_tTypeList
	//////////////////////////////////////////////////////////////////////////
	public class Assign_tTypeList : CustomListBase
	{
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// List of Assign_tType items, registered under whatever element name the owning element
		/// passes in.
		/// </summary>
		public Assign_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Assign_tType, sElementName, typeof(Assign_tType), sDefaultValue, elementUsage);
			this.AddElementInfo(_listElementInfo);
		}
		public Assign_tType First
		{
			get { return (Assign_tType)_list[0];}
		}

		public Assign_tType this[int i]
		{
			get { return (Assign_tType)_list[i];}
		}

		/// <summary>
		/// Creates and returns a typed item through AddNewObject, using the element name from
		/// _listElementInfo.
		/// </summary>
		public Assign_tType  AddNewAssign_t()
		{
			Assign_tType e = (Assign_tType)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		public Assign_tType NewAssign_t()
		{
			return  (Assign_tType)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// Assign_tTypeAttributeList
	// this is the type:   complexType definition= Assign_tType
	//////////////////////////////////////////////////////////////////////////
	public class Assign_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// The target reference is Required while the source reference and Value are Optional;
		/// Value carries "Value_t" as its schema type text.
		/// </summary>
		XmlAttribRefId  _attrTargetParamRefRef = new XmlAttribRefId("TargetParamRefRef", "", XmlElementUsage.Required, "IDREF");
		XmlAttribRefId  _attrSourceParamRefRef = new XmlAttribRefId("SourceParamRefRef", "", XmlElementUsage.Optional, "IDREF");
		XmlAttribString  _attrValue = new XmlAttribString("Value", "", XmlElementUsage.Optional, "Value_t");

		/// <summary>
		/// Adds the attributes to _alAttributes in the order target, source, value.
		/// </summary>
		public Assign_tTypeAttributeList()
		{
			_alAttributes = new System.Collections.ArrayList(3);
			_alAttributes.Add(_attrTargetParamRefRef);
			_alAttributes.Add(_attrSourceParamRefRef);
			_alAttributes.Add(_attrValue);
		}

		public XmlAttribRefId TargetParamRefRef
		{
			get { return _attrTargetParamRefRef; }
			set { _attrTargetParamRefRef = value; }
		}
		public XmlAttribRefId SourceParamRefRef
		{
			get { return _attrSourceParamRefRef; }
			set { _attrSourceParamRefRef = value; }
		}
		public XmlAttribString Value
		{
			get { return _attrValue; }
			set { _attrValue = value; }
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// Assign_tType
	// this is the type:   complexType definition= Assign_tType
	//////////////////////////////////////////////////////////////////////////
	public class Assign_tType : CustomElementBase
	{
		/// <summary>
		/// Only the attribute list is set; Assign_tType declares no children of its own.
		/// </summary>
		public Assign_tType() : base("Assign_tType", ClassNameEnumeration.Assign_tType)
		{
			_attributeList = new Assign_tTypeAttributeList();
		}

		/// <summary>
		/// Sets up the attribute list as above, then creates _value from elementInfos with
		/// "complexType" as its schema type text.
		/// </summary>
		public Assign_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.Assign_tType)
		{
			_attributeList = new Assign_tTypeAttributeList();

			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
		}


		/// <summary>
		/// Typed accessor over _attributeList; assigning another AttributeList subclass through the
		/// setter breaks the getter's cast.
		/// </summary>
		public new Assign_tTypeAttributeList Attributes
		{
			get { return (Assign_tTypeAttributeList)_attributeList; }
			set { _attributeList = value; }
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// Assign1TypeList
	//////////////////////////////////////////////////////////////////////////
	public class Assign1TypeList : CustomListBase
	{
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// Registers Assign1Type under the caller's element name; item creation and lookup go
		/// through the CustomListBase base.
		/// </summary>
		public Assign1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Assign1Type, sElementName, typeof(Assign1Type), sDefaultValue, elementUsage);
			this.AddElementInfo(_listElementInfo);
		}
		public Assign1Type First
		{
			get { return (Assign1Type)_list[0];}
		}

		public Assign1Type this[int i]
		{
			get { return (Assign1Type)_list[i];}
		}

		/// <summary>
		/// AddNewAssign goes through AddNewObject and NewAssign through NewObject; both cast the
		/// result to Assign1Type.
		/// </summary>
		public Assign1Type  AddNewAssign()
		{
			Assign1Type e = (Assign1Type)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		public Assign1Type NewAssign()
		{
			return  (Assign1Type)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// Assign1Type
	// this is the type:   xs:element definition= Assign
	//////////////////////////////////////////////////////////////////////////
	public class Assign1Type : CustomElementBase
	{


		/// <summary>
		/// Element with no attributes and no children; the parameterless constructor only names it
		/// "Assign1Type" and sets up nothing else.
		/// </summary>
		public Assign1Type() : base("Assign1Type", ClassNameEnumeration.Assign1Type)
		{
		}

		/// <summary>
		/// Creates _value with schema type text "Assign_t", the same as Assign2Type, Assign3Type
		/// and AssignType.
		/// </summary>
		public Assign1Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.Assign1Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "Assign_t");
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// Assign2TypeList
	//////////////////////////////////////////////////////////////////////////
	public class Assign2TypeList : CustomListBase
	{
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// List constructor for Assign2Type, built the same way as the Assign1Type list but typed
		/// for Assign2Type.
		/// </summary>
		public Assign2TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Assign2Type, sElementName, typeof(Assign2Type), sDefaultValue, elementUsage);
			this.AddElementInfo(_listElementInfo);
		}
		public Assign2Type First
		{
			get { return (Assign2Type)_list[0];}
		}

		public Assign2Type this[int i]
		{
			get { return (Assign2Type)_list[i];}
		}

		public Assign2Type  AddNewAssign()
		{
			Assign2Type e = (Assign2Type)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		public Assign2Type NewAssign()
		{
			return  (Assign2Type)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// Assign2Type
	// this is the type:   xs:element definition= Assign
	//////////////////////////////////////////////////////////////////////////
	public class Assign2Type : CustomElementBase
	{


		public Assign2Type() : base("Assign2Type", ClassNameEnumeration.Assign2Type)
		{
		}

		/// <summary>
		/// Only _value is created here, from the default and usage in elementInfos.
		/// </summary>
		public Assign2Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.Assign2Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "Assign_t");
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// Assign3TypeList
	//////////////////////////////////////////////////////////////////////////
	public class Assign3TypeList : CustomListBase
	{
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// List constructor for Assign3Type; the CustomListElementInfos binds
		/// ClassNameEnumeration.Assign3Type to typeof(Assign3Type).
		/// </summary>
		public Assign3TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Assign3Type, sElementName, typeof(Assign3Type), sDefaultValue, elementUsage);
			this.AddElementInfo(_listElementInfo);
		}
		public Assign3Type First
		{
			get { return (Assign3Type)_list[0];}
		}

		public Assign3Type this[int i]
		{
			get { return (Assign3Type)_list[i];}
		}

		public Assign3Type  AddNewAssign()
		{
			Assign3Type e = (Assign3Type)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		public Assign3Type NewAssign()
		{
			return  (Assign3Type)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// Assign3Type
	// this is the type:   xs:element definition= Assign
	//////////////////////////////////////////////////////////////////////////
	public class Assign3Type : CustomElementBase
	{


		public Assign3Type() : base("Assign3Type", ClassNameEnumeration.Assign3Type)
		{
		}

		/// <summary>
		/// Creates _value from elementInfos with "Assign_t" as its schema type text, as the other
		/// Assign element classes do.
		/// </summary>
		public Assign3Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.Assign3Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "Assign_t");
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// AssignTypeList
	//////////////////////////////////////////////////////////////////////////
	public class AssignTypeList : CustomListBase
	{
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// List constructor for AssignType; AddNewAssign and NewAssign below return AssignType.
		/// </summary>
		public AssignTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.AssignType, sElementName, typeof(AssignType), sDefaultValue, elementUsage);
			this.AddElementInfo(_listElementInfo);
		}
		public AssignType First
		{
			get { return (AssignType)_list[0];}
		}

		public AssignType this[int i]
		{
			get { return (AssignType)_list[i];}
		}

		public AssignType  AddNewAssign()
		{
			AssignType e = (AssignType)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		public AssignType NewAssign()
		{
			return  (AssignType)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// AssignType
	// this is the type:   xs:element definition= Assign
	//////////////////////////////////////////////////////////////////////////
	public class AssignType : CustomElementBase
	{


		public AssignType() : base("AssignType", ClassNameEnumeration.AssignType)
		{
		}

		/// <summary>
		/// Creates _value with schema type text "Assign_t"; the parameterless constructor leaves
		/// _value unset.
		/// </summary>
		public AssignType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.AssignType)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "Assign_t");
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// XmlAttribAssociationTable_tEnum
	// this is the type:   simpleType definition= AssociationTable_t
	//////////////////////////////////////////////////////////////////////////
	public class XmlAttribAssociationTable_tEnum : XmlAttribBase
	{
		/// <summary>
		/// Text forms of the enum members, indexed by their numeric values, so entry i must match
		/// member i; the converters below depend on that position.
		/// </summary>
		string[]  AssociationTable_tString = {"Type 1 (BCU 1)", "Type 2 (M112)", "Type 3 (System B)"};

		/// <summary>
		/// Current and default values; if the constructor's default is empty both stay at 0, the
		/// first enum member.
		/// </summary>
		AssociationTable_tEnumeration  _eAssociationTable_t;
		AssociationTable_tEnumeration  _eAssociationTable_tDefault;
		/// <summary>
		/// Member values 0 to 2 double as indexes into the string table above.
		/// </summary>
		public enum AssociationTable_tEnumeration
		{
			eType_1__BCU_1_ = 0,
			eType_2__M112_= 1,
			eType_3__System_B_= 2
		}

		/// <summary>
		/// Indexes the table with the enum's number, for example eType_2__M112_ (1) gives the
		/// second string. A value cast from a number outside 0..2 throws IndexOutOfRangeException.
		/// </summary>
		string  ConvertToString(AssociationTable_tEnumeration  e)
		{
			return AssociationTable_tString[(int)e];
		}

		/// <summary>
		/// Linear search with case-sensitive exact matching; the first entry equal to s gives its
		/// index as the enum.
		/// </summary>
		AssociationTable_tEnumeration  ConvertToEnum(string  s)
		{
			for (int i = 0; i < AssociationTable_tString.GetLength(0); ++i)
			{
				if (s == AssociationTable_tString[i]) return (AssociationTable_tEnumeration)i;
			}
			// Any text with no exact match, including different casing, extra spaces or null, maps
			// to the first member instead of raising an error.
			return AssociationTable_tEnumeration.eType_1__BCU_1_;
		}

		/// <summary>
		/// The base is told the XML type is String; the enum is derived from that text here and in
		/// ConvertToValue.
		/// </summary>
		public XmlAttribAssociationTable_tEnum(string  sName, string sDefaultValue, XmlElementUsage  tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.String, tUsage, sSchemaTypeString)
		{
			// Only a non-empty default is converted; with "" both fields keep the first member,
			// and DefaultValue cannot tell that apart from an explicit first-member default.
			if (sDefaultValue != "")
			{
				_eAssociationTable_tDefault = ConvertToEnum(sDefaultValue);
				_eAssociationTable_t = _eAssociationTable_tDefault;
			}
		}
		/// <summary>
		/// Override called by the base with text to store; unknown text becomes the first member
		/// through ConvertToEnum.
		/// </summary>
		protected override void ConvertToValue(string value)
		{
			_eAssociationTable_t = ConvertToEnum(value);
		}

		/// <summary>
		/// Gives the table text of the current value for the base to use.
		/// </summary>
		protected override string ConvertValueToString()
		{
			return ConvertToString(_eAssociationTable_t);
		}

		/// <summary>
		/// Gives the table text of the default value, which is the first entry when no default was
		/// given.
		/// </summary>
		protected override string ConvertDefaultValueToString()
		{
			return ConvertToString(_eAssociationTable_tDefault);
		}

		/// <summary>
		/// Typed value; the setter takes any enum value, so a value cast from an out-of-range
		/// number reaches ConvertToString unchanged.
		/// </summary>
		public AssociationTable_tEnumeration  Value
		{
			get	{ return _eAssociationTable_t; }
			set 
			{
				// The base hook ValueGetsValue runs before the new value is stored.
				ValueGetsValue();
				_eAssociationTable_t = value; 
			}
		}
		/// <summary>
		/// Read-only: the default is fixed by the constructor.
		/// </summary>
		public AssociationTable_tEnumeration  DefaultValue
		{
			get	{ return _eAssociationTable_tDefault; }
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// AssociationTable_tTypeList
	//////////////////////////////////////////////////////////////////////////
	public class AssociationTable_tTypeList : CustomListBase
	{
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// List of AssociationTable_tType elements, which are plain text elements; the enum class
		/// above is a separate attribute type.
		/// </summary>
		public AssociationTable_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.AssociationTable_tType, sElementName, typeof(AssociationTable_tType), sDefaultValue, elementUsage);
			this.AddElementInfo(_listElementInfo);
		}
		public AssociationTable_tType First
		{
			get { return (AssociationTable_tType)_list[0];}
		}

		public AssociationTable_tType this[int i]
		{
			get { return (AssociationTable_tType)_list[i];}
		}

		public AssociationTable_tType  AddNewAssociationTable_t()
		{
			AssociationTable_tType e = (AssociationTable_tType)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		public AssociationTable_tType NewAssociationTable_t()
		{
			return  (AssociationTable_tType)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// AssociationTable_tType
	// this is the type:   xs:element definition= AssociationTable
	//////////////////////////////////////////////////////////////////////////
	public class AssociationTable_tType : CustomElementBase
	{


		/// <summary>
		/// Element with no attributes and no children; only named by the parameterless constructor.
		/// </summary>
		public AssociationTable_tType() : base("AssociationTable_tType", ClassNameEnumeration.AssociationTable_tType)
		{
		}

		/// <summary>
		/// Creates _value with an empty schema type text.
		/// </summary>
		public AssociationTable_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.AssociationTable_tType)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// XmlAttribBaseEnum
	// this is the type:   simpleType definition= 
	//////////////////////////////////////////////////////////////////////////
	public class XmlAttribBaseEnum : XmlAttribBase
	{
		/// <summary>
		/// Two-entry table: "Value" at index 0 and "BinaryValue" at index 1, matching the enum
		/// below.
		/// </summary>
		string[]  BaseString = {"Value", "BinaryValue"};

		BaseEnumeration  _eBase;
		BaseEnumeration  _eBaseDefault;
		public enum BaseEnumeration
		{
			eValue = 0,
			eBinaryValue= 1
		}

		string  ConvertToString(BaseEnumeration  e)
		{
			return BaseString[(int)e];
		}

		/// <summary>
		/// Example: "BinaryValue" matches at i = 1 and gives eBinaryValue; "binaryvalue" matches
		/// nothing, so the loop ends and eValue is returned.
		/// </summary>
		BaseEnumeration  ConvertToEnum(string  s)
		{
			for (int i = 0; i < BaseString.GetLength(0); ++i)
			{
				if (s == BaseString[i]) return (BaseEnumeration)i;
			}
			// Fallback for unmatched text is eValue, the member with value 0.
			return BaseEnumeration.eValue;
		}

		/// <summary>
		/// Same pattern as the other enum attribute classes: base type String, enum fields derived
		/// from the text default.
		/// </summary>
		public XmlAttribBaseEnum(string  sName, string sDefaultValue, XmlElementUsage  tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.String, tUsage, sSchemaTypeString)
		{
			// With an empty default both _eBase and _eBaseDefault stay eValue.
			if (sDefaultValue != "")
			{
				_eBaseDefault = ConvertToEnum(sDefaultValue);
				_eBase = _eBaseDefault;
			}
		}
		protected override void ConvertToValue(string value)
		{
			_eBase = ConvertToEnum(value);
		}

		protected override string ConvertValueToString()
		{
			return ConvertToString(_eBase);
		}

		protected override string ConvertDefaultValueToString()
		{
			return ConvertToString(_eBaseDefault);
		}

		/// <summary>
		/// Setting calls ValueGetsValue first, then stores the enum; reading returns the stored
		/// enum without any conversion.
		/// </summary>
		public BaseEnumeration  Value
		{
			get	{ return _eBase; }
			set 
			{
				ValueGetsValue();
				_eBase = value; 
			}
		}
		public BaseEnumeration  DefaultValue
		{
			get	{ return _eBaseDefault; }
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// BaseTypeList
	//////////////////////////////////////////////////////////////////////////
	public class BaseTypeList : CustomListBase
	{
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// List of BaseType elements under the element name given by the owner.
		/// </summary>
		public BaseTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.BaseType, sElementName, typeof(BaseType), sDefaultValue, elementUsage);
			this.AddElementInfo(_listElementInfo);
		}
		public BaseType First
		{
			get { return (BaseType)_list[0];}
		}

		public BaseType this[int i]
		{
			get { return (BaseType)_list[i];}
		}

		public BaseType  AddNewBase()
		{
			BaseType e = (BaseType)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		public BaseType NewBase()
		{
			return  (BaseType)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// BaseType
	// this is the type:   xs:element definition= Base
	//////////////////////////////////////////////////////////////////////////
	public class BaseType : CustomElementBase
	{


		/// <summary>
		/// Parameterless constructor: fixed name only, no _value.
		/// </summary>
		public BaseType() : base("BaseType", ClassNameEnumeration.BaseType)
		{
		}

		/// <summary>
		/// Creates _value with "xs:simpleType" as its schema type text.
		/// </summary>
		public BaseType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.BaseType)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "xs:simpleType");
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// XmlAttribBcuStyle_tEnum
	// this is the type:   simpleType definition= BcuStyle_t
	//////////////////////////////////////////////////////////////////////////
	public class XmlAttribBcuStyle_tEnum : XmlAttribBase
	{
		/// <summary>
		/// Entry order must match BcuStyle_tEnumeration: index 0 for eBCU1, index 1 for eBCU2.
		/// </summary>
		string[]  BcuStyle_tString = {"BCU1", "BCU2"};

		BcuStyle_tEnumeration  _eBcuStyle_t;
		BcuStyle_tEnumeration  _eBcuStyle_tDefault;
		public enum BcuStyle_tEnumeration
		{
			eBCU1 = 0,
			eBCU2= 1
		}

		string  ConvertToString(BcuStyle_tEnumeration  e)
		{
			return BcuStyle_tString[(int)e];
		}

		/// <summary>
		/// Exact-match search over the two entries; anything else falls through to the fallback
		/// below.
		/// </summary>
		BcuStyle_tEnumeration  ConvertToEnum(string  s)
		{
			for (int i = 0; i < BcuStyle_tString.GetLength(0); ++i)
			{
				if (s == BcuStyle_tString[i]) return (BcuStyle_tEnumeration)i;
			}
			// Unmatched or null text becomes eBCU1, the member with value 0.
			return BcuStyle_tEnumeration.eBCU1;
		}

		/// <summary>
		/// With an empty default, current and default both stay eBCU1; otherwise both take the
		/// converted default.
		/// </summary>
		public XmlAttribBcuStyle_tEnum(string  sName, string sDefaultValue, XmlElementUsage  tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.String, tUsage, sSchemaTypeString)
		{
			if (sDefaultValue != "")
			{
				_eBcuStyle_tDefault = ConvertToEnum(sDefaultValue);
				_eBcuStyle_t = _eBcuStyle_tDefault;
			}
		}
		protected override void ConvertToValue(string value)
		{
			_eBcuStyle_t = ConvertToEnum(value);
		}

		protected override string ConvertValueToString()
		{
			return ConvertToString(_eBcuStyle_t);
		}

		protected override string ConvertDefaultValueToString()
		{
			return ConvertToString(_eBcuStyle_tDefault);
		}

		/// <summary>
		/// The setter runs ValueGetsValue before storing the new enum value.
		/// </summary>
		public BcuStyle_tEnumeration  Value
		{
			get	{ return _eBcuStyle_t; }
			set 
			{
				ValueGetsValue();
				_eBcuStyle_t = value; 
			}
		}
		public BcuStyle_tEnumeration  DefaultValue
		{
			get	{ return _eBcuStyle_tDefault; }
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// BcuStyle_tTypeList
	//////////////////////////////////////////////////////////////////////////
	public class BcuStyle_tTypeList : CustomListBase
	{
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// List of BcuStyle_tType elements; creation and lookup go through the base by element
		/// name.
		/// </summary>
		public BcuStyle_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.BcuStyle_tType, sElementName, typeof(BcuStyle_tType), sDefaultValue, elementUsage);
			this.AddElementInfo(_listElementInfo);
		}
		public BcuStyle_tType First
		{
			get { return (BcuStyle_tType)_list[0];}
		}

		public BcuStyle_tType this[int i]
		{
			get { return (BcuStyle_tType)_list[i];}
		}

		public BcuStyle_tType  AddNewBcuStyle_t()
		{
			BcuStyle_tType e = (BcuStyle_tType)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		public BcuStyle_tType NewBcuStyle_t()
		{
			return  (BcuStyle_tType)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// BcuStyle_tType
	// this is the type:   xs:element definition= BcuStyle
	//////////////////////////////////////////////////////////////////////////
	public class BcuStyle_tType : CustomElementBase
	{


		/// <summary>
		/// Element with no attributes or children; only the name is passed to the base.
		/// </summary>
		public BcuStyle_tType() : base("BcuStyle_tType", ClassNameEnumeration.BcuStyle_tType)
		{
		}

		public BcuStyle_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.BcuStyle_tType)
		{
			// Creates _value with an empty schema type text, like AssociationTable_tType.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

	}


	//////////////////////////////////////////////////////////////////////////
	// BinaryData_tTypeList
	//////////////////////////////////////////////////////////////////////////
	public class BinaryData_tTypeList : CustomListBase
	{
		CustomListElementInfos  _listElementInfo;
		/// <summary>
		/// List of BinaryData_tType items, registered under the element name passed by the owner.
		/// </summary>
		public BinaryData_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.BinaryData_tType, sElementName, typeof(BinaryData_tType), sDefaultValue, elementUsage);
			this.AddElementInfo(_listElementInfo);
		}
		public BinaryData_tType First
		{
			get { return (BinaryData_tType)_list[0];}
		}

		public BinaryData_tType this[int i]
		{
			get { return (BinaryData_tType)_list[i];}
		}

		public BinaryData_tType  AddNewBinaryData_t()
		{
			BinaryData_tType e = (BinaryData_tType)(AddNewObject(_listElementInfo.ElementName));
			return e;
		}

		public BinaryData_tType NewBinaryData_t()
		{
			return  (BinaryData_tType)(NewObject(_listElementInfo.ElementName));
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// BinaryData_tTypeAttributeList
	// this is the type:   complexType definition= BinaryData_tType
	//////////////////////////////////////////////////////////////////////////
	public class BinaryData_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Both attributes of this type are Required: a plain-string Name and an "ID"-typed Id.
		/// </summary>
		XmlAttribString  _attrName = new XmlAttribString("Name", "", XmlElementUsage.Required, "xs:string");
		XmlAttribId  _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");

		/// <summary>
		/// Adds Name first, then Id, to _alAttributes.
		/// </summary>
		public BinaryData_tTypeAttributeList()
		{
			_alAttributes = new System.Collections.ArrayList(2);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrId);
		}

		public XmlAttribString Name
		{
			get { return _attrName; }
			set { _attrName = value; }
		}
		public XmlAttribId Id
		{
			get { return _attrId; }
			set { _attrId = value; }
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// BinaryData_tType
	// this is the type:   complexType definition= BinaryData_tType
	//////////////////////////////////////////////////////////////////////////
	public class BinaryData_tType : CustomElementBase
	{
		// there are 1 Element/List possibilities  Data


		const string _sListDataType = "Data";

		/// <summary>
		/// The single child list, holding the Data elements.
		/// </summary>
		public DataTypeList  _listDataType = null;

		/// <summary>
		/// Sets up the typed attributes and the one child list, but not _value.
		/// </summary>
		public BinaryData_tType() : base("BinaryData_tType", ClassNameEnumeration.BinaryData_tType)
		{
			_attributeList = new BinaryData_tTypeAttributeList();


			// The Data list gets Optional usage, an empty default and this element as parent.
			_listDataType = new DataTypeList(_sListDataType, "", XmlElementUsage.Optional , this);
			_alElementList = new System.Collections.ArrayList(1);
			_alElementList.Add(_listDataType);
		}

		/// <summary>
		/// Metadata constructor: same attributes and child list as the parameterless one, plus
		/// _value from elementInfos.
		/// </summary>
		public BinaryData_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.BinaryData_tType)
		{
			_attributeList = new BinaryData_tTypeAttributeList();

			// Creates _value from elementInfos with "complexType" as its schema type text.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
			_listDataType = new DataTypeList(_sListDataType, "", XmlElementUsage.Optional , this);
			_alElementList = new System.Collections.ArrayList(1);
			_alElementList.Add(_listDataType);
		}

		public DataTypeList  Data
		{
			get { return _listDataType; }
		}

		/// <summary>
		/// Typed view of _attributeList; only a BinaryData_tTypeAttributeList may be assigned, or
		/// the getter's cast fails.
		/// </summary>
		public new BinaryData_tTypeAttributeList Attributes
		{
			get { return (BinaryData_tTypeAttributeList)_attributeList; }
			set { _attributeList = value; }
		}

	}


}	// namespace XmlLib
