using System.Xml;
using System.Collections;
using System.Windows.Forms;

namespace XmlLib
{
	/// <summary>
	/// Mixed child list for a parameter block: entries may be separators, parameter references,
	/// choose blocks, communication object references or assignments, in any order.
	/// </summary>
	public class ComObjectParameterBlock_tChoiceTypeList : ListBase
	{
		private ListElementInfos	_listParameterSeparator_tTypeInfo;
		private ListElementInfos	_listParameterRefRef_tTypeInfo;
		private ListElementInfos	_listComObjectParameterChoose_tTypeInfo;
		private ListElementInfos	_listComObjectRefRef_tTypeInfo;
		private ListElementInfos	_listAssign_tTypeInfo;
		
		public ComObjectParameterBlock_tChoiceTypeList(ElementBase parent) : base(parent)
		{
			// Element names are the XML names matched when reading; "choose" is lowercase and maps
			// to ComObjectParameterChoose_tType.
			_listParameterSeparator_tTypeInfo = new ListElementInfos("ParameterSeparator",	typeof(ParameterSeparator_tType), "", XmlElementUsage.Optional);
			_listParameterRefRef_tTypeInfo = new ListElementInfos("ParameterRefRef",	typeof(ParameterRefRef_tType), "", XmlElementUsage.Optional);
			_listComObjectParameterChoose_tTypeInfo = new ListElementInfos("choose",	typeof(ComObjectParameterChoose_tType), "", XmlElementUsage.Optional);
			_listComObjectRefRef_tTypeInfo = new ListElementInfos("ComObjectRefRef",	typeof(ComObjectRefRef_tType), "", XmlElementUsage.Optional);
			_listAssign_tTypeInfo = new ListElementInfos("Assign",	typeof(Assign_tType), "", XmlElementUsage.Optional);
			
			// Each description must be registered or elements of that name are not recognised by
			// the list.
			AddElementInfo(_listParameterSeparator_tTypeInfo);
			AddElementInfo(_listParameterRefRef_tTypeInfo);
			AddElementInfo(_listComObjectParameterChoose_tTypeInfo);
			AddElementInfo(_listComObjectRefRef_tTypeInfo);
			AddElementInfo(_listAssign_tTypeInfo);
		}
		
		/// <summary>
		/// Entries are of mixed types, so the indexer returns the common base; cast after checking
		/// the type.
		/// </summary>
		public CustomElementBase this[int i]
		{
							get	{ return((CustomElementBase) _list[i]); }
			}
		
		
		/// <summary>
		/// Add a new element to the list
		/// </summary>
		/// <returns ParameterSeparator_tType></returns>
		public ParameterSeparator_tType	AddNewParameterSeparator()
		{
			// Each AddNew method looks up its description by element name, so the name set in the
			// constructor decides the created type.
			return (ParameterSeparator_tType) AddNewObject(_listParameterSeparator_tTypeInfo.ElementName);
		}

		public ParameterRefRef_tType	AddNewParameterRefRef()
		{
			return (ParameterRefRef_tType) AddNewObject(_listParameterRefRef_tTypeInfo.ElementName);
		}

		public ComObjectParameterChoose_tType	AddNewchoose()
		{
			return (ComObjectParameterChoose_tType) AddNewObject(_listComObjectParameterChoose_tTypeInfo.ElementName);
		}

		public ComObjectRefRef_tType	AddNewComObjectRefRef()
		{
			return (ComObjectRefRef_tType) AddNewObject(_listComObjectRefRef_tTypeInfo.ElementName);
		}

		public Assign_tType	AddNewAssign()
		{
			return (Assign_tType) AddNewObject(_listAssign_tTypeInfo.ElementName);
		}

	} // end of class definition ComObjectParameterBlock_tChoiceTypeList

	/// <summary>
	/// Typed list of ComObjectParameterBlock_tType elements.
	/// </summary>
	public class ComObjectParameterBlock_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectParameterBlock_tTypeList(string		sElementName,
			string		sDefaultValue,
			XmlElementUsage		elementUsage,
			ElementBase	parent): base(parent)
		{
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ComObjectParameterBlock_tType, sElementName,	typeof(ComObjectParameterBlock_tType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
						
		/// <summary>
		/// Represents the first ofthis list as a C# property
		/// </summary>
		public ComObjectParameterBlock_tType First
		{
			// Throws when the list is empty.
			get	{ return((ComObjectParameterBlock_tType) _list[0]); }
		}
		/// <summary>
		/// Represents the i-th of this list as a C# property
		/// </summary>
		public ComObjectParameterBlock_tType this[int i]
		{
							get	{ return((ComObjectParameterBlock_tType) _list[i]); }
			}

		/// <summary>
		/// Adds a new element to the list
		/// </summary>
		/// <returns ComObjectParameterBlock_tType></returns>
		public ComObjectParameterBlock_tType AddNewComObjectParameterBlock_t()
		{
			ComObjectParameterBlock_tType e = (ComObjectParameterBlock_tType) AddNewObject(_listElementInfo.ElementName);
			return e;
		}

		/// <summary>
		/// Creates a new XmlElement to be set in the List
		/// </summary>
		/// <returns ComObjectParameterBlock_tType></returns>
		public ComObjectParameterBlock_tType NewComObjectParameterBlock_t()
		{
			return((ComObjectParameterBlock_tType)NewObject(_listElementInfo.ElementName));
		}
	} // end of class definition ComObjectParameterBlock_tTypeList

	/// <summary>
	/// Attributes of a parameter block: Id and Text are required, Access defaults to "read/write".
	/// </summary>
	public class ComObjectParameterBlock_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Id is declared as an identifier, the target type that RefId-style attributes point to.
		/// </summary>
		private	XmlAttribId					_attrId						= new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
		private	XmlAttribString				_attrName					= new XmlAttribString("Name", "", XmlElementUsage.Optional, "xs:string");
		private	XmlAttribString				_attrText					= new XmlAttribString("Text", "", XmlElementUsage.Required, "LanguageDependentString_t");
		private	XmlAttribString				_attrTextPrefixUntranslatable	= new XmlAttribString("TextPrefixUntranslatable", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// Default usage means "read/write" applies when Access is absent.
		/// </summary>
		private	XmlAttribAccess_tEnum		_attrAccess					= new XmlAttribAccess_tEnum("Access", "read/write", XmlElementUsage.Default, "Access_t");

		public ComObjectParameterBlock_tTypeAttributeList() : base()
		{
		
			_alAttributes=new ArrayList(5);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrTextPrefixUntranslatable);
			_alAttributes.Add(_attrAccess);
		}

		/// <summary>
		/// Represents Id XML attribute as a C# property
		/// </summary>
		public XmlAttribId Id
		{
			get {return _attrId;}
			set{_attrId=value;}
		}
		/// <summary>
		/// Represents Name XML attribute as a C# property
		/// </summary>
		public XmlAttribString Name
		{
			get {return _attrName;}
			set{_attrName=value;}
		}
		/// <summary>
		/// Represents Text XML attribute as a C# property
		/// </summary>
		public XmlAttribString Text
		{
			get {return _attrText;}
			set{_attrText=value;}
		}
		/// <summary>
		/// Represents TextPrefixUntranslatable XML attribute as a C# property
		/// </summary>
		public XmlAttribString TextPrefixUntranslatable
		{
			get {return _attrTextPrefixUntranslatable;}
			set{_attrTextPrefixUntranslatable=value;}
		}
		/// <summary>
		/// Represents Access XML attribute as a C# property
		/// </summary>
		public XmlAttribAccess_tEnum Access
		{
			get {return _attrAccess;}
			set{_attrAccess=value;}
		}
	} // end of class definition ComObjectParameterBlock_tTypeAttributeList

	/// <summary>
	/// Parameter block element: attributes plus one mixed child list modelling the schema choice.
	/// </summary>
	public class ComObjectParameterBlock_tType : CustomElementBase
	{
		/// <summary>
		/// Private and exposed only through Choice, unlike the public list fields of the other
		/// element classes.
		/// </summary>
		private ComObjectParameterBlock_tChoiceTypeList	_listComObjectParameterBlock_tChoiceType				= null;

		public ComObjectParameterBlock_tType() : base("ComObjectParameterBlock_tType", ClassNameEnumeration.ComObjectParameterBlock_tType)
		{
			_attributeList		= new ComObjectParameterBlock_tTypeAttributeList();
			_listComObjectParameterBlock_tChoiceType		= new ComObjectParameterBlock_tChoiceTypeList(this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listComObjectParameterBlock_tChoiceType);
		}
		
		public ComObjectParameterBlock_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ComObjectParameterBlock_tType)
		{

			_attributeList		= new ComObjectParameterBlock_tTypeAttributeList();
			// The schema type string "complexType" differs from the empty string used by the
			// simpler elements.
			_value								= new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
			_listComObjectParameterBlock_tChoiceType		= new ComObjectParameterBlock_tChoiceTypeList(this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listComObjectParameterBlock_tChoiceType);
		}
		
		/// <summary>
		/// Represents the xsd:choice element as a C# property
		/// </summary>
		public ComObjectParameterBlock_tChoiceTypeList Choice
		{
			get {return _listComObjectParameterBlock_tChoiceType;}
		}
		/// <summary>
		/// Represents the attribute list of the element as a single C# property
		/// </summary>
		public ComObjectParameterBlock_tTypeAttributeList Attributes
		{
			get {return (ComObjectParameterBlock_tTypeAttributeList) _attributeList;}
			set{_attributeList=value;}
		}
	} // end of class definition ComObjectParameterBlock_tType

	/// <summary>
	/// Typed list of ComObjectParameterChoose_tType elements.
	/// </summary>
	public class ComObjectParameterChoose_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectParameterChoose_tTypeList(string		sElementName,
			string		sDefaultValue,
			XmlElementUsage		elementUsage,
			ElementBase	parent): base(parent)
		{
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ComObjectParameterChoose_tType, sElementName,	typeof(ComObjectParameterChoose_tType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
						
		/// <summary>
		/// Represents the first ofthis list as a C# property
		/// </summary>
		public ComObjectParameterChoose_tType First
		{
			get	{ return((ComObjectParameterChoose_tType) _list[0]); }
		}
		/// <summary>
		/// Represents the i-th of this list as a C# property
		/// </summary>
		public ComObjectParameterChoose_tType this[int i]
		{
							get	{ return((ComObjectParameterChoose_tType) _list[i]); }
			}

		/// <summary>
		/// Adds a new element to the list
		/// </summary>
		/// <returns ComObjectParameterChoose_tType></returns>
		public ComObjectParameterChoose_tType AddNewComObjectParameterChoose_t()
		{
			ComObjectParameterChoose_tType e = (ComObjectParameterChoose_tType) AddNewObject(_listElementInfo.ElementName);
			return e;
		}

		/// <summary>
		/// Creates a new XmlElement to be set in the List
		/// </summary>
		/// <returns ComObjectParameterChoose_tType></returns>
		public ComObjectParameterChoose_tType NewComObjectParameterChoose_t()
		{
			return((ComObjectParameterChoose_tType)NewObject(_listElementInfo.ElementName));
		}
	} // end of class definition ComObjectParameterChoose_tTypeList

	/// <summary>
	/// Attributes of a choose block: the parameter reference it depends on and a search flag
	/// defaulting to false.
	/// </summary>
	public class ComObjectParameterChoose_tTypeAttributeList : AttributeList
	{
		private	XmlAttribRefId				_attrParamRefId				= new XmlAttribRefId("ParamRefId", "", XmlElementUsage.Required, "IDREF");
		private	XmlAttribBoolean			_attrSearchForActiveReferenceValue	= new XmlAttribBoolean("SearchForActiveReferenceValue", "false", XmlElementUsage.Default, "xs:boolean");

		public ComObjectParameterChoose_tTypeAttributeList() : base()
		{
		
			_alAttributes=new ArrayList(2);
			_alAttributes.Add(_attrParamRefId);
			_alAttributes.Add(_attrSearchForActiveReferenceValue);
		}

		/// <summary>
		/// Represents ParamRefId XML attribute as a C# property
		/// </summary>
		public XmlAttribRefId ParamRefId
		{
			get {return _attrParamRefId;}
			set{_attrParamRefId=value;}
		}
		/// <summary>
		/// Represents SearchForActiveReferenceValue XML attribute as a C# property
		/// </summary>
		public XmlAttribBoolean SearchForActiveReferenceValue
		{
			get {return _attrSearchForActiveReferenceValue;}
			set{_attrSearchForActiveReferenceValue=value;}
		}
	} // end of class definition ComObjectParameterChoose_tTypeAttributeList

	/// <summary>
	/// Choose block: attribute set plus an optional list of "when" children.
	/// </summary>
	public class ComObjectParameterChoose_tType : CustomElementBase
	{

		/// <summary>
		/// Lowercase element name; XML matching is case sensitive.
		/// </summary>
		private const string			_sListwhen3Type				= "when";
		public	when3TypeList	_listwhen3Type				= null;

		public ComObjectParameterChoose_tType() : base("ComObjectParameterChoose_tType", ClassNameEnumeration.ComObjectParameterChoose_tType)
		{
			_attributeList		= new ComObjectParameterChoose_tTypeAttributeList();
			_listwhen3Type		= new when3TypeList(_sListwhen3Type, "", XmlElementUsage.Optional, this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listwhen3Type);
		}
		
		public ComObjectParameterChoose_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ComObjectParameterChoose_tType)
		{

			_attributeList		= new ComObjectParameterChoose_tTypeAttributeList();
			_value								= new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
			_listwhen3Type		= new when3TypeList(_sListwhen3Type, "", XmlElementUsage.Optional, this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listwhen3Type);
		}
		
		
		/// <summary>
		/// Represents the optional element as a C# property
		/// </summary>
		public when3TypeList when
		{
			get {return _listwhen3Type;}
		}
		/// <summary>
		/// Represents the attribute list of the element as a single C# property
		/// </summary>
		public ComObjectParameterChoose_tTypeAttributeList Attributes
		{
			get {return (ComObjectParameterChoose_tTypeAttributeList) _attributeList;}
			set{_attributeList=value;}
		}
	} // end of class definition ComObjectParameterChoose_tType
}
