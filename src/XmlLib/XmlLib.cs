/*
 * Typed wrappers for an XML schema model: each element kind pairs a CustomElementBase subclass
 * with a CustomListBase subclass holding its occurrences, and elements with attributes also get an
 * AttributeList subclass of XmlAttrib objects. A list class registers one CustomListElementInfos
 * tying an element name to a concrete class via typeof, and its accessors and factory methods cast
 * what the base storage returns to that class. Element constructors taking ListElementInfos build
 * a string _value from the info's default and usage plus a fixed schema type name. Container
 * elements create their child lists with themselves as parent and put them in _alElementList. The
 * one enumeration attribute converts between text and enum members by array position.
 */
namespace XmlLib {
	/// <summary>
	/// Element kind with no attributes and no child lists; its only content is the string value set
	/// up by the list-info constructor.
	/// </summary>
	public class choose7Type : CustomElementBase {
		/// <summary>
		/// The parameterless constructor passes the type's own name and enumeration member to the
		/// base and leaves _value unset here.
		/// </summary>
		public choose7Type() : base("choose7Type",ClassNameEnumeration.choose7Type) {
		}
		/// <summary>
		/// Constructor for elements built from list info: the base receives the info, and the value
		/// attribute takes its default text and usage from that same info.
		/// </summary>
		public choose7Type(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.choose7Type)
		{
			// The schema type name ComObjectParameterChoose_t is what separates this value from
			// the other choose kinds, which differ only in this string.
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "ComObjectParameterChoose_t");
			}
		}
	/// <summary>
	/// Holds choose8Type elements for one parent element; every typed member below relies on the
	/// single element info registered in the constructor.
	/// </summary>
	public class choose8TypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public choose8TypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			// The info pairs the caller's element name with typeof(choose8Type), the class the
			// casts below expect.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.choose8Type, sElementName, typeof(choose8Type), sDefaultValue, elementUsage);
			// The info is both registered with the base and kept in a field, because the two
			// factory methods pass its ElementName back to the base.
			AddElementInfo(_listElementInfo);
		}
		/// <summary>
		/// Position 0 of _list cast to choose8Type; it presumes the list already holds at least one
		/// item.
		/// </summary>
		public choose8Type First {
			get { return (choose8Type)_list[0]; }
		} // end of choose8Type choose8TypeList.First
		/// <summary>
		/// Zero-based access; the cast throws InvalidCastException if the stored object is of
		/// another class.
		/// </summary>
		public choose8Type this[int i] {
			get { return (choose8Type)_list[i]; }
		} // end of choose8Type choose8TypeList.this
		/// <summary>
		/// Calls the base AddNewObject with the registered element name and casts the result.
		/// </summary>
		public choose8Type AddNewchoose() {
			choose8Type newObj = (choose8Type) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of choose8Type choose8TypeList.AddNewchoose()
		/// <summary>
		/// Same name lookup as AddNewchoose but through the base NewObject; the two differ only in
		/// which base method they call.
		/// </summary>
		public choose8Type Newchoose() {
			return (choose8Type)NewObject(_listElementInfo.ElementName);
		} // end of choose8Type choose8TypeList.Newchoose()
    } // end of class choose8TypeList

	/// <summary>
	/// Element whose value carries the schema type ParameterBlockChoose_t; the parameterless
	/// constructor sets no value.
	/// </summary>
	public class choose8Type : CustomElementBase {
		public choose8Type() : base("choose8Type",ClassNameEnumeration.choose8Type) {
		}
		public choose8Type(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.choose8Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "ParameterBlockChoose_t");
			}
		}
	/// <summary>
	/// List of choose9Type elements, built the same way: one info record, typed accessors and two
	/// casting factory methods.
	/// </summary>
	public class choose9TypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public choose9TypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.choose9Type, sElementName, typeof(choose9Type), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		/// <summary>
		/// Reads position 0; an empty list leaves the outcome to the indexer of _list.
		/// </summary>
		public choose9Type First {
			get { return (choose9Type)_list[0]; }
		} // end of choose9Type choose9TypeList.First
		public choose9Type this[int i] {
			get { return (choose9Type)_list[i]; }
		} // end of choose9Type choose9TypeList.this
		/// <summary>
		/// The method name drops the 9, so every choose list exposes AddNewchoose and Newchoose.
		/// </summary>
		public choose9Type AddNewchoose() {
			choose9Type newObj = (choose9Type) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of choose9Type choose9TypeList.AddNewchoose()
		public choose9Type Newchoose() {
			return (choose9Type)NewObject(_listElementInfo.ElementName);
		} // end of choose9Type choose9TypeList.Newchoose()
    } // end of class choose9TypeList

	/// <summary>
	/// Its value is typed ChannelChoose_t.
	/// </summary>
	public class choose9Type : CustomElementBase {
		public choose9Type() : base("choose9Type",ClassNameEnumeration.choose9Type) {
		}
		public choose9Type(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.choose9Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "ChannelChoose_t");
			}
		}
	/// <summary>
	/// List for chooseType; its element name comes from the caller, not from the class name.
	/// </summary>
	public class chooseTypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public chooseTypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.chooseType, sElementName, typeof(chooseType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public chooseType First {
			get { return (chooseType)_list[0]; }
		} // end of chooseType chooseTypeList.First
		public chooseType this[int i] {
			get { return (chooseType)_list[i]; }
		} // end of chooseType chooseTypeList.this
		/// <summary>
		/// Cast result of AddNewObject for the registered name; a base that returns another class
		/// makes the cast throw.
		/// </summary>
		public chooseType AddNewchoose() {
			chooseType newObj = (chooseType) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of chooseType chooseTypeList.AddNewchoose()
		public chooseType Newchoose() {
			return (chooseType)NewObject(_listElementInfo.ElementName);
		} // end of chooseType chooseTypeList.Newchoose()
    } // end of class chooseTypeList

	/// <summary>
	/// Value typed ComObjectChoose_t; no attributes or child lists.
	/// </summary>
	public class chooseType : CustomElementBase {
		public chooseType() : base("chooseType",ClassNameEnumeration.chooseType) {
		}
		public chooseType(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.chooseType)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "ComObjectChoose_t");
			}
		}
	/// <summary>
	/// List of ClassReference_tType elements under the given parent.
	/// </summary>
	public class ClassReference_tTypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public ClassReference_tTypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ClassReference_tType, sElementName, typeof(ClassReference_tType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public ClassReference_tType First {
			get { return (ClassReference_tType)_list[0]; }
		} // end of ClassReference_tType ClassReference_tTypeList.First
		public ClassReference_tType this[int i] {
			get { return (ClassReference_tType)_list[i]; }
		} // end of ClassReference_tType ClassReference_tTypeList.this
		/// <summary>
		/// Returns the element produced by AddNewObject as ClassReference_tType.
		/// </summary>
		public ClassReference_tType AddNewClassReference_t() {
			ClassReference_tType newObj = (ClassReference_tType) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of ClassReference_tType ClassReference_tTypeList.AddNewClassReference_t()
		public ClassReference_tType NewClassReference_t() {
			return (ClassReference_tType)NewObject(_listElementInfo.ElementName);
		} // end of ClassReference_tType ClassReference_tTypeList.NewClassReference_t()
    } // end of class ClassReference_tTypeList

    /// <summary>
    /// Three attributes with empty defaults, all typed xs:string: ClassName and AssemblyPath are
    /// Required, Parameter is Optional.
    /// </summary>
    public class ClassReference_tTypeAttributeList : AttributeList {
		private XmlAttribString _attrClassName = new XmlAttribString("ClassName", "", XmlElementUsage.Required, "xs:string");
		private XmlAttribString _attrAssemblyPath = new XmlAttribString("AssemblyPath", "", XmlElementUsage.Required, "xs:string");
		private XmlAttribString _attrParameter = new XmlAttribString("Parameter", "", XmlElementUsage.Optional, "xs:string");
		public ClassReference_tTypeAttributeList() : base() {
			// Capacity 3 matches the three fields, and the Add order fixes their order in
			// _alAttributes.
			_alAttributes = new System.Collections.ArrayList(3);
			_alAttributes.Add(_attrClassName);
			_alAttributes.Add(_attrAssemblyPath);
			_alAttributes.Add(_attrParameter);
		} // end of ClassReference_tTypeAttributeList.ClassReference_tTypeAttributeList()
		
		/// <summary>
		/// The setter replaces only the field; _alAttributes keeps the object added in the
		/// constructor, so code walking that list still reaches the earlier attribute.
		/// </summary>
		public XmlAttribString ClassName {
			get { return _attrClassName; }
			set { _attrClassName = value; }
		} // end of XmlAttribString ClassReference_tTypeAttributeList.ClassName
		public XmlAttribString AssemblyPath {
			get { return _attrAssemblyPath; }
			set { _attrAssemblyPath = value; }
		} // end of XmlAttribString ClassReference_tTypeAttributeList.AssemblyPath
		public XmlAttribString Parameter {
			get { return _attrParameter; }
			set { _attrParameter = value; }
		} // end of XmlAttribString ClassReference_tTypeAttributeList.Parameter
    } // end of class ClassReference_tTypeAttributeList


	/// <summary>
	/// Element with attributes and no child lists; both constructors create a new
	/// ClassReference_tTypeAttributeList, so Attributes has an object right after construction.
	/// </summary>
	public class ClassReference_tType : CustomElementBase {
		public ClassReference_tType() : base("ClassReference_tType",ClassNameEnumeration.ClassReference_tType) {
			_attributeList = new ClassReference_tTypeAttributeList();
		}
		public ClassReference_tType(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.ClassReference_tType)
		{
			// The attribute list is created before the value, matching the parameterless
			// constructor, which creates only the list.
			_attributeList = new ClassReference_tTypeAttributeList();
			// Schema type complexType here, where the attribute-free kinds name a specific type.
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "complexType");
			}
		/// <summary>
		/// The getter casts the base field back; the setter takes only this list class, so the cast
		/// holds unless _attributeList is assigned some other way.
		/// </summary>
		public ClassReference_tTypeAttributeList Attributes {
			get {
				return (ClassReference_tTypeAttributeList)_attributeList; }
			set {
				_attributeList = value; }
		} // end of ClassReference_tTypeAttributeList ClassReference_tType.Attributes
	}
	/// <summary>
	/// Enumeration attribute keeping a current and a default CodeSegment_tEnumeration, converting
	/// to and from text by index into CodeSegment_tString.
	/// </summary>
	public class XmlAttribCodeSegment_tEnum : XmlAttribBase {
		/// <summary>
		/// Member order must match CodeSegment_tString: eRAM=0, eEEPROM=1 and eFLASH=2 index the
		/// texts RAM, EEPROM and FLASH.
		/// </summary>
		public enum CodeSegment_tEnumeration {
			eRAM,
			eEEPROM,
			eFLASH
		} // end of enum CodeSegment_tEnumeration

		/// <summary>
		/// Both fields start as eRAM, the zero value, and stay so when the constructor gets an
		/// empty default.
		/// </summary>
		private CodeSegment_tEnumeration _eCodeSegment_t; 
		private CodeSegment_tEnumeration _eCodeSegment_tDefault;
		/// <summary>
		/// Indexes the text array by the enum's integer; an integer outside 0..2 cast to the enum
		/// would throw IndexOutOfRangeException.
		/// </summary>
		private string ConvertToString(CodeSegment_tEnumeration e) { 
			return CodeSegment_tString[(int)e]; 
		}
		/// <summary>
		/// Linear, case-sensitive match; e.g. "EEPROM" hits index 1 and yields eEEPROM, while
		/// "eeprom", "" or null hit nothing.
		/// </summary>
		private CodeSegment_tEnumeration ConvertToEnum(string s){
		 for (int i = 0; i < CodeSegment_tString.GetLength(0); i++)
		  {
		   if (s == CodeSegment_tString[i]) return (CodeSegment_tEnumeration)i;
		  }
		// Any text without an exact match falls back to eRAM, the first member, instead of raising
		// an error.
		return CodeSegment_tEnumeration.eRAM;
		}
		/// <summary>
		/// Instance field initializers run before the base constructor, so this array exists when
		/// the constructor body calls ConvertToEnum.
		/// </summary>
		private string[] CodeSegment_tString = {	"RAM",
			"EEPROM",
			"FLASH"
		};
		public XmlAttribCodeSegment_tEnum(string sName, 
			string sDefaultValue, 
			XmlElementUsage tUsage, 
			string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.Enumeration, tUsage, sSchemaTypeString)
		{
			// Only a non-empty default is parsed; a null default also passes this test and
			// ConvertToEnum maps it to eRAM.
			if (sDefaultValue != "") {
				_eCodeSegment_tDefault = ConvertToEnum(sDefaultValue);
				// The current value starts equal to the parsed default.
				_eCodeSegment_t = _eCodeSegment_tDefault;
			} // end of if

		} // end of XmlAttribCodeSegment_tEnum.XmlAttribCodeSegment_tEnum()
		/// <summary>
		/// Parses text into the current value only; the default keeps what the constructor set, and
		/// unmatched text becomes eRAM.
		/// </summary>
		protected override void ConvertToValue(string value) {
			_eCodeSegment_t = ConvertToEnum(value);
		} // end of void XmlAttribCodeSegment_tEnum::ConvertToValue(string value)
		protected override string ConvertValueToString() {
			return ConvertToString(_eCodeSegment_t);
		} // end of string XmlAttribCodeSegment_tEnum::ConvertValueToString()
		/// <summary>
		/// Derived from the enum default, not the original text, so a default given as "flash"
		/// reads back as "RAM".
		/// </summary>
		protected override string ConvertDefaultValueToString() {
			return ConvertToString(_eCodeSegment_tDefault);
		} // end of string XmlAttribCodeSegment_tEnum::ConvertDefaultValueToString()
		/// <summary>
		/// Typed access to the current value that ConvertToValue also writes.
		/// </summary>
		public CodeSegment_tEnumeration Value {
			get {
				return _eCodeSegment_t;
			}
			set {
				// The base method ValueGetsValue runs before the new member is stored.
				ValueGetsValue();
				_eCodeSegment_t = value;
			}
		} // end of CodeSegment_tEnumeration XmlAttribCodeSegment_tEnum.Value
		/// <summary>
		/// Read-only; set once in the constructor.
		/// </summary>
		public CodeSegment_tEnumeration DefaultValue {
			get {
				return _eCodeSegment_tDefault;
			}
		} // end of CodeSegment_tEnumeration XmlAttribCodeSegment_tEnum.DefaultValue
	} // end of class XmlAttribCodeSegment_tEnum
	/// <summary>
	/// List of CodeSegment_tType elements for one parent.
	/// </summary>
	public class CodeSegment_tTypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public CodeSegment_tTypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.CodeSegment_tType, sElementName, typeof(CodeSegment_tType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		/// <summary>
		/// Position 0 of _list cast to CodeSegment_tType.
		/// </summary>
		public CodeSegment_tType First {
			get { return (CodeSegment_tType)_list[0]; }
		} // end of CodeSegment_tType CodeSegment_tTypeList.First
		public CodeSegment_tType this[int i] {
			get { return (CodeSegment_tType)_list[i]; }
		} // end of CodeSegment_tType CodeSegment_tTypeList.this
		/// <summary>
		/// Factory through the base AddNewObject; the cast fails if the base returns another class.
		/// </summary>
		public CodeSegment_tType AddNewCodeSegment_t() {
			CodeSegment_tType newObj = (CodeSegment_tType) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of CodeSegment_tType CodeSegment_tTypeList.AddNewCodeSegment_t()
		public CodeSegment_tType NewCodeSegment_t() {
			return (CodeSegment_tType)NewObject(_listElementInfo.ElementName);
		} // end of CodeSegment_tType CodeSegment_tTypeList.NewCodeSegment_t()
    } // end of class CodeSegment_tTypeList
    
    
	/// <summary>
	/// Its value is a plain string with an empty schema type name; it does not use the enumeration
	/// attribute class.
	/// </summary>
	public class CodeSegment_tType : CustomElementBase {
		public CodeSegment_tType() : base("CodeSegment_tType",ClassNameEnumeration.CodeSegment_tType) {
		}
		public CodeSegment_tType(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.CodeSegment_tType)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "");
			}
		}
    /// <summary>
    /// List of CodeSegmentsType container elements.
    /// </summary>
    public class CodeSegmentsTypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public CodeSegmentsTypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.CodeSegmentsType, sElementName, typeof(CodeSegmentsType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public CodeSegmentsType First {
			get { return (CodeSegmentsType)_list[0]; }
		} // end of CodeSegmentsType CodeSegmentsTypeList.First
		public CodeSegmentsType this[int i] {
			get { return (CodeSegmentsType)_list[i]; }
		} // end of CodeSegmentsType CodeSegmentsTypeList.this
		/// <summary>
		/// Each element returned here comes with its own empty CodeSegment child list, built by the
		/// element's constructor.
		/// </summary>
		public CodeSegmentsType AddNewCodeSegments() {
			CodeSegmentsType newObj = (CodeSegmentsType) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of CodeSegmentsType CodeSegmentsTypeList.AddNewCodeSegments()
		public CodeSegmentsType NewCodeSegments() {
			return (CodeSegmentsType)NewObject(_listElementInfo.ElementName);
		} // end of CodeSegmentsType CodeSegmentsTypeList.NewCodeSegments()
    } // end of class CodeSegmentsTypeList


    /// <summary>
    /// Container element whose only content is a list of CodeSegment children; both constructors
    /// create that list with this element as parent.
    /// </summary>
    public class CodeSegmentsType : CustomElementBase {
	/// <summary>
	/// Element name the child list registers for each entry.
	/// </summary>
	private const string _sListCodeSegmentType = "CodeSegment";
	/// <summary>
	/// Public field; the CodeSegment property returns this same object.
	/// </summary>
	public CodeSegmentTypeList _listCodeSegmentType = null;
		public CodeSegmentsType() : base("CodeSegmentsType",ClassNameEnumeration.CodeSegmentsType) {
			// Passing this makes the new element the list's parent; the list is Optional and has
			// no default text.
			_listCodeSegmentType = new CodeSegmentTypeList(_sListCodeSegmentType, "", XmlElementUsage.Optional, this);
			// Capacity 1 for the single child list, which is the only entry placed in the base
			// field _alElementList.
			_alElementList =  new System.Collections.ArrayList(1);
			_alElementList.Add(_listCodeSegmentType);
		}
		public CodeSegmentsType(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.CodeSegmentsType)
		{
			// Unlike the parameterless constructor, this one also sets a value with an empty
			// schema type.
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "");
			// The same child-list setup follows the value, so both constructors end with one
			// registered child list.
			_listCodeSegmentType = new CodeSegmentTypeList(_sListCodeSegmentType, "", XmlElementUsage.Optional, this);
			_alElementList =  new System.Collections.ArrayList(1);
			_alElementList.Add(_listCodeSegmentType);
			}
		/// <summary>
		/// Read-only; callers add segments through this list rather than replacing it.
		/// </summary>
		public CodeSegmentTypeList CodeSegment {
			get { return _listCodeSegmentType; }
		} // end of CodeSegmentTypeList CodeSegmentsType.CodeSegment
	}
	/// <summary>
	/// List of CodeSegmentType entries owned by a CodeSegmentsType.
	/// </summary>
	public class CodeSegmentTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;
		public CodeSegmentTypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// The info links the caller's name, "CodeSegment" from the container, to
			// typeof(CodeSegmentType).
			_listElementInfo = new CustomListElementInfos(
				ClassNameEnumeration.CodeSegmentType, sElementName, 
				typeof(CodeSegmentType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		/// <summary>
		/// Index 0 of _list; it presumes at least one segment is present.
		/// </summary>
		public CodeSegmentType First
		{
			get { return (CodeSegmentType)_list[0]; }
		} // end of CodeSegmentType CodeSegmentTypeList.First
		public CodeSegmentType this[int i]
		{
			get { return (CodeSegmentType)_list[i]; }
		} // end of CodeSegmentType CodeSegmentTypeList.this
		/// <summary>
		/// Casts the base AddNewObject result for the registered name.
		/// </summary>
		public CodeSegmentType AddNewCodeSegment()
		{
			CodeSegmentType newObj = (CodeSegmentType) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of CodeSegmentType CodeSegmentTypeList.AddNewCodeSegment()
		/// <summary>
		/// Same cast through the base NewObject.
		/// </summary>
		public CodeSegmentType NewCodeSegment()
		{
			return (CodeSegmentType)NewObject(_listElementInfo.ElementName);
		} // end of CodeSegmentType CodeSegmentTypeList.NewCodeSegment()
    } // end of class CodeSegmentTypeList
    
    /// <summary>
    /// Five attributes: Id (type ID) and Address are Required, the rest Optional; Address,
    /// AllocLength and UseRelDownloadSubThisOffset are strings typed HexDecValue_t, and Data is
    /// base64 binary.
    /// </summary>
    public class CodeSegmentTypeAttributeList : AttributeList {
		private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
		private XmlAttribString _attrAddress = new XmlAttribString("Address", "", XmlElementUsage.Required, "HexDecValue_t");
		private XmlAttribString _attrAllocLength = new XmlAttribString("AllocLength", "", XmlElementUsage.Optional, "HexDecValue_t");
		private XmlAttribString _attrUseRelDownloadSubThisOffset = new XmlAttribString("UseRelDownloadSubThisOffset", "", XmlElementUsage.Optional, "HexDecValue_t");
		private XmlAttribBase64Binary _attrData = new XmlAttribBase64Binary("Data", "", XmlElementUsage.Optional, "xs:base64Binary");
		public CodeSegmentTypeAttributeList() : base() {
			// Capacity 5 matches the five fields; the Add order sets their order in _alAttributes.
			_alAttributes = new System.Collections.ArrayList(5);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrAddress);
			_alAttributes.Add(_attrAllocLength);
			_alAttributes.Add(_attrUseRelDownloadSubThisOffset);
			_alAttributes.Add(_attrData);
		} // end of CodeSegmentTypeAttributeList.CodeSegmentTypeAttributeList()
		
		/// <summary>
		/// As with the other setters here, assigning replaces the field but not the entry already
		/// held in _alAttributes.
		/// </summary>
		public XmlAttribId Id {
			get { return _attrId; }
			set { _attrId = value; }
		} // end of XmlAttribId CodeSegmentTypeAttributeList.Id
		public XmlAttribString Address {
			get { return _attrAddress; }
			set { _attrAddress = value; }
		} // end of XmlAttribString CodeSegmentTypeAttributeList.Address
		public XmlAttribString AllocLength {
			get { return _attrAllocLength; }
			set { _attrAllocLength = value; }
		} // end of XmlAttribString CodeSegmentTypeAttributeList.AllocLength
		public XmlAttribString UseRelDownloadSubThisOffset {
			get { return _attrUseRelDownloadSubThisOffset; }
			set { _attrUseRelDownloadSubThisOffset = value; }
		} // end of XmlAttribString CodeSegmentTypeAttributeList.UseRelDownloadSubThisOffset
		/// <summary>
		/// Data uses XmlAttribBase64Binary, the only attribute in this list not held as a plain
		/// string or ID.
		/// </summary>
		public XmlAttribBase64Binary Data {
			get { return _attrData; }
			set { _attrData = value; }
		} // end of XmlAttribBase64Binary CodeSegmentTypeAttributeList.Data
    } // end of class CodeSegmentTypeAttributeList


	/// <summary>
	/// Element carrying the five segment attributes plus a value with an empty schema type name.
	/// </summary>
	public class CodeSegmentType : CustomElementBase {
		public CodeSegmentType() : base("CodeSegmentType",ClassNameEnumeration.CodeSegmentType) {
			_attributeList = new CodeSegmentTypeAttributeList();
		}
		public CodeSegmentType(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.CodeSegmentType)
		{
			_attributeList = new CodeSegmentTypeAttributeList();
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "");
			}
		/// <summary>
		/// The cast relies on both constructors having stored a CodeSegmentTypeAttributeList.
		/// </summary>
		public CodeSegmentTypeAttributeList Attributes {
			get {
				return (CodeSegmentTypeAttributeList)_attributeList; }
			set {
				_attributeList = value; }
		} // end of CodeSegmentTypeAttributeList CodeSegmentType.Attributes
	}
	/// <summary>
	/// List of ComObjectChoose_tType elements, each with attributes and a when child list.
	/// </summary>
	public class ComObjectChoose_tTypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public ComObjectChoose_tTypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectChoose_tType, sElementName, typeof(ComObjectChoose_tType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public ComObjectChoose_tType First {
			get { return (ComObjectChoose_tType)_list[0]; }
		} // end of ComObjectChoose_tType ComObjectChoose_tTypeList.First
		public ComObjectChoose_tType this[int i] {
			get { return (ComObjectChoose_tType)_list[i]; }
		} // end of ComObjectChoose_tType ComObjectChoose_tTypeList.this
		/// <summary>
		/// Casts the base AddNewObject result to ComObjectChoose_tType.
		/// </summary>
		public ComObjectChoose_tType AddNewComObjectChoose_t() {
			ComObjectChoose_tType newObj = (ComObjectChoose_tType) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of ComObjectChoose_tType ComObjectChoose_tTypeList.AddNewComObjectChoose_t()
		public ComObjectChoose_tType NewComObjectChoose_t() {
			return (ComObjectChoose_tType)NewObject(_listElementInfo.ElementName);
		} // end of ComObjectChoose_tType ComObjectChoose_tTypeList.NewComObjectChoose_t()
    } // end of class ComObjectChoose_tTypeList
    
    
    /// <summary>
    /// ParamRefId is a required IDREF; SearchForActiveReferenceValue is a boolean with usage
    /// Default and default text "false".
    /// </summary>
    public class ComObjectChoose_tTypeAttributeList : AttributeList {
		private XmlAttribRefId _attrParamRefId = new XmlAttribRefId("ParamRefId", "", XmlElementUsage.Required, "IDREF");
		private XmlAttribBoolean _attrSearchForActiveReferenceValue = new XmlAttribBoolean("SearchForActiveReferenceValue", "false", XmlElementUsage.Default, "xs:boolean");
		public ComObjectChoose_tTypeAttributeList() : base() {
			// Capacity 2 for the two fields, added in declaration order.
			_alAttributes = new System.Collections.ArrayList(2);
			_alAttributes.Add(_attrParamRefId);
			_alAttributes.Add(_attrSearchForActiveReferenceValue);
		} // end of ComObjectChoose_tTypeAttributeList.ComObjectChoose_tTypeAttributeList()
		
		/// <summary>
		/// The setter changes only the field; the object in _alAttributes stays the one from the
		/// constructor.
		/// </summary>
		public XmlAttribRefId ParamRefId {
			get { return _attrParamRefId; }
			set { _attrParamRefId = value; }
		} // end of XmlAttribRefId ComObjectChoose_tTypeAttributeList.ParamRefId
		public XmlAttribBoolean SearchForActiveReferenceValue {
			get { return _attrSearchForActiveReferenceValue; }
			set { _attrSearchForActiveReferenceValue = value; }
		} // end of XmlAttribBoolean ComObjectChoose_tTypeAttributeList.SearchForActiveReferenceValue
    } // end of class ComObjectChoose_tTypeAttributeList


    /// <summary>
    /// Element with both an attribute list and a child list of when elements.
    /// </summary>
    public class ComObjectChoose_tType : CustomElementBase {
	/// <summary>
	/// Element name handed to the child list for each when entry.
	/// </summary>
	private const string _sListwhenType = "when";
	/// <summary>
	/// Public field; the when property returns the same list.
	/// </summary>
	public whenTypeList _listwhenType = null;
		public ComObjectChoose_tType() : base("ComObjectChoose_tType",ClassNameEnumeration.ComObjectChoose_tType) {
			_attributeList = new ComObjectChoose_tTypeAttributeList();
			// The child list is Optional with no default, and this element is its parent.
			_listwhenType = new whenTypeList(_sListwhenType, "", XmlElementUsage.Optional, this);
			_alElementList =  new System.Collections.ArrayList(1);
			_alElementList.Add(_listwhenType);
		}
		/// <summary>
		/// Order in this constructor: attributes, then value, then the child list and its
		/// registration.
		/// </summary>
		public ComObjectChoose_tType(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.ComObjectChoose_tType)
		{
			_attributeList = new ComObjectChoose_tTypeAttributeList();
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "complexType");
			// Same child-list setup as the parameterless constructor.
			_listwhenType = new whenTypeList(_sListwhenType, "", XmlElementUsage.Optional, this);
			_alElementList =  new System.Collections.ArrayList(1);
			_alElementList.Add(_listwhenType);
			}
		public whenTypeList when {
			get { return _listwhenType; }
		} // end of whenTypeList ComObjectChoose_tType.when
		/// <summary>
		/// The getter cast holds as long as _attributeList is only set by the constructors or this
		/// setter.
		/// </summary>
		public ComObjectChoose_tTypeAttributeList Attributes {
			get {
				return (ComObjectChoose_tTypeAttributeList)_attributeList; }
			set {
				_attributeList = value; }
		} // end of ComObjectChoose_tTypeAttributeList ComObjectChoose_tType.Attributes
	}
	/// <summary>
	/// List of ComObjectInstanceRef_tType elements.
	/// </summary>
	public class ComObjectInstanceRef_tTypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public ComObjectInstanceRef_tTypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectInstanceRef_tType, sElementName, typeof(ComObjectInstanceRef_tType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public ComObjectInstanceRef_tType First {
			get { return (ComObjectInstanceRef_tType)_list[0]; }
		} // end of ComObjectInstanceRef_tType ComObjectInstanceRef_tTypeList.First
		public ComObjectInstanceRef_tType this[int i] {
			get { return (ComObjectInstanceRef_tType)_list[i]; }
		} // end of ComObjectInstanceRef_tType ComObjectInstanceRef_tTypeList.this
		/// <summary>
		/// Cast of the base AddNewObject result for the registered name.
		/// </summary>
		public ComObjectInstanceRef_tType AddNewComObjectInstanceRef_t() {
			ComObjectInstanceRef_tType newObj = (ComObjectInstanceRef_tType) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of ComObjectInstanceRef_tType ComObjectInstanceRef_tTypeList.AddNewComObjectInstanceRef_t()
		public ComObjectInstanceRef_tType NewComObjectInstanceRef_t() {
			return (ComObjectInstanceRef_tType)NewObject(_listElementInfo.ElementName);
		} // end of ComObjectInstanceRef_tType ComObjectInstanceRef_tTypeList.NewComObjectInstanceRef_t()
    } // end of class ComObjectInstanceRef_tTypeList
    
    
    /// <summary>
    /// Ten attributes: RefId is the only Required one; Id and the two text attributes are Optional;
    /// six Enable_t flags use usage Default with default text "Disabled".
    /// </summary>
    public class ComObjectInstanceRef_tTypeAttributeList : AttributeList {
		private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Optional, "ID");
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Required, "IDREF");
		private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Optional, "LanguageDependentString_t");
		private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribEnable_tEnum _attrReadFlag = new XmlAttribEnable_tEnum("ReadFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrWriteFlag = new XmlAttribEnable_tEnum("WriteFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrCommunicationFlag = new XmlAttribEnable_tEnum("CommunicationFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrTransmitFlag = new XmlAttribEnable_tEnum("TransmitFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrUpdateFlag = new XmlAttribEnable_tEnum("UpdateFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		private XmlAttribEnable_tEnum _attrReadOnInitFlag = new XmlAttribEnable_tEnum("ReadOnInitFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		public ComObjectInstanceRef_tTypeAttributeList() : base() {
			// Capacity 10 matches the ten fields; the Add sequence below is their order in
			// _alAttributes.
			_alAttributes = new System.Collections.ArrayList(10);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrRefId);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrTextPrefixUntranslatable);
			_alAttributes.Add(_attrReadFlag);
			_alAttributes.Add(_attrWriteFlag);
			_alAttributes.Add(_attrCommunicationFlag);
			_alAttributes.Add(_attrTransmitFlag);
			_alAttributes.Add(_attrUpdateFlag);
			_alAttributes.Add(_attrReadOnInitFlag);
		} // end of ComObjectInstanceRef_tTypeAttributeList.ComObjectInstanceRef_tTypeAttributeList()
		
		public XmlAttribId Id {
			get { return _attrId; }
			set { _attrId = value; }
		} // end of XmlAttribId ComObjectInstanceRef_tTypeAttributeList.Id
		public XmlAttribRefId RefId {
			get { return _attrRefId; }
			set { _attrRefId = value; }
		} // end of XmlAttribRefId ComObjectInstanceRef_tTypeAttributeList.RefId
		public XmlAttribString Text {
			get { return _attrText; }
			set { _attrText = value; }
		} // end of XmlAttribString ComObjectInstanceRef_tTypeAttributeList.Text
		public XmlAttribString TextPrefixUntranslatable {
			get { return _attrTextPrefixUntranslatable; }
			set { _attrTextPrefixUntranslatable = value; }
		} // end of XmlAttribString ComObjectInstanceRef_tTypeAttributeList.TextPrefixUntranslatable
		/// <summary>
		/// Each flag setter replaces the field only, leaving the constructor's object in
		/// _alAttributes.
		/// </summary>
		public XmlAttribEnable_tEnum ReadFlag {
			get { return _attrReadFlag; }
			set { _attrReadFlag = value; }
		} // end of XmlAttribEnable_tEnum ComObjectInstanceRef_tTypeAttributeList.ReadFlag
		public XmlAttribEnable_tEnum WriteFlag {
			get { return _attrWriteFlag; }
			set { _attrWriteFlag = value; }
		} // end of XmlAttribEnable_tEnum ComObjectInstanceRef_tTypeAttributeList.WriteFlag
		public XmlAttribEnable_tEnum CommunicationFlag {
			get { return _attrCommunicationFlag; }
			set { _attrCommunicationFlag = value; }
		} // end of XmlAttribEnable_tEnum ComObjectInstanceRef_tTypeAttributeList.CommunicationFlag
		public XmlAttribEnable_tEnum TransmitFlag {
			get { return _attrTransmitFlag; }
			set { _attrTransmitFlag = value; }
		} // end of XmlAttribEnable_tEnum ComObjectInstanceRef_tTypeAttributeList.TransmitFlag
		public XmlAttribEnable_tEnum UpdateFlag {
			get { return _attrUpdateFlag; }
			set { _attrUpdateFlag = value; }
		} // end of XmlAttribEnable_tEnum ComObjectInstanceRef_tTypeAttributeList.UpdateFlag
		public XmlAttribEnable_tEnum ReadOnInitFlag {
			get { return _attrReadOnInitFlag; }
			set { _attrReadOnInitFlag = value; }
		} // end of XmlAttribEnable_tEnum ComObjectInstanceRef_tTypeAttributeList.ReadOnInitFlag
    } // end of class ComObjectInstanceRef_tTypeAttributeList


	/// <summary>
	/// Element holding the ten-attribute list and a value with schema type complexType.
	/// </summary>
	public class ComObjectInstanceRef_tType : CustomElementBase {
		public ComObjectInstanceRef_tType() : base("ComObjectInstanceRef_tType",ClassNameEnumeration.ComObjectInstanceRef_tType) {
			_attributeList = new ComObjectInstanceRef_tTypeAttributeList();
		}
		public ComObjectInstanceRef_tType(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.ComObjectInstanceRef_tType)
		{
			_attributeList = new ComObjectInstanceRef_tTypeAttributeList();
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "complexType");
			}
		/// <summary>
		/// The getter casts the base field; the setter accepts only
		/// ComObjectInstanceRef_tTypeAttributeList.
		/// </summary>
		public ComObjectInstanceRef_tTypeAttributeList Attributes {
			get {
				return (ComObjectInstanceRef_tTypeAttributeList)_attributeList; }
			set {
				_attributeList = value; }
		} // end of ComObjectInstanceRef_tTypeAttributeList ComObjectInstanceRef_tType.Attributes
	}
	/// <summary>
	/// List of ComObjectInstanceRef1Type elements; its method names drop the 1, so they match those
	/// of ComObjectInstanceRef2TypeList.
	/// </summary>
	public class ComObjectInstanceRef1TypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public ComObjectInstanceRef1TypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectInstanceRef1Type, sElementName, typeof(ComObjectInstanceRef1Type), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		/// <summary>
		/// Position 0 of _list; an empty list leaves the outcome to the _list indexer.
		/// </summary>
		public ComObjectInstanceRef1Type First {
			get { return (ComObjectInstanceRef1Type)_list[0]; }
		} // end of ComObjectInstanceRef1Type ComObjectInstanceRef1TypeList.First
		public ComObjectInstanceRef1Type this[int i] {
			get { return (ComObjectInstanceRef1Type)_list[i]; }
		} // end of ComObjectInstanceRef1Type ComObjectInstanceRef1TypeList.this
		public ComObjectInstanceRef1Type AddNewComObjectInstanceRef() {
			ComObjectInstanceRef1Type newObj = (ComObjectInstanceRef1Type) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of ComObjectInstanceRef1Type ComObjectInstanceRef1TypeList.AddNewComObjectInstanceRef()
		public ComObjectInstanceRef1Type NewComObjectInstanceRef() {
			return (ComObjectInstanceRef1Type)NewObject(_listElementInfo.ElementName);
		} // end of ComObjectInstanceRef1Type ComObjectInstanceRef1TypeList.NewComObjectInstanceRef()
    } // end of class ComObjectInstanceRef1TypeList

	/// <summary>
	/// Attribute-free element whose value names the schema type ComObjectInstanceRef_t, the same
	/// string ComObjectInstanceRef2Type uses.
	/// </summary>
	public class ComObjectInstanceRef1Type : CustomElementBase {
		public ComObjectInstanceRef1Type() : base("ComObjectInstanceRef1Type",ClassNameEnumeration.ComObjectInstanceRef1Type) {
		}
		public ComObjectInstanceRef1Type(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.ComObjectInstanceRef1Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "ComObjectInstanceRef_t");
			}
		}
	/// <summary>
	/// Second list class with the same shape, registered with
	/// ClassNameEnumeration.ComObjectInstanceRef2Type.
	/// </summary>
	public class ComObjectInstanceRef2TypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public ComObjectInstanceRef2TypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectInstanceRef2Type, sElementName, typeof(ComObjectInstanceRef2Type), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public ComObjectInstanceRef2Type First {
			get { return (ComObjectInstanceRef2Type)_list[0]; }
		} // end of ComObjectInstanceRef2Type ComObjectInstanceRef2TypeList.First
		public ComObjectInstanceRef2Type this[int i] {
			get { return (ComObjectInstanceRef2Type)_list[i]; }
		} // end of ComObjectInstanceRef2Type ComObjectInstanceRef2TypeList.this
		/// <summary>
		/// Cast of the base AddNewObject result to ComObjectInstanceRef2Type.
		/// </summary>
		public ComObjectInstanceRef2Type AddNewComObjectInstanceRef() {
			ComObjectInstanceRef2Type newObj = (ComObjectInstanceRef2Type) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of ComObjectInstanceRef2Type ComObjectInstanceRef2TypeList.AddNewComObjectInstanceRef()
		public ComObjectInstanceRef2Type NewComObjectInstanceRef() {
			return (ComObjectInstanceRef2Type)NewObject(_listElementInfo.ElementName);
		} // end of ComObjectInstanceRef2Type ComObjectInstanceRef2TypeList.NewComObjectInstanceRef()
    } // end of class ComObjectInstanceRef2TypeList

	/// <summary>
	/// Same content as ComObjectInstanceRef1Type; the two differ only in class name and enumeration
	/// member.
	/// </summary>
	public class ComObjectInstanceRef2Type : CustomElementBase {
		public ComObjectInstanceRef2Type() : base("ComObjectInstanceRef2Type",ClassNameEnumeration.ComObjectInstanceRef2Type) {
		}
		public ComObjectInstanceRef2Type(ListElementInfos elementInfos) 			: base(elementInfos, ClassNameEnumeration.ComObjectInstanceRef2Type)
		{
			_value = new XmlAttribString("value", elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "ComObjectInstanceRef_t");
			}
		}
	/// <summary>
	/// List of ComObjectInstanceRefs1Type elements for one parent.
	/// </summary>
	public class ComObjectInstanceRefs1TypeList : CustomListBase {
		private CustomListElementInfos _listElementInfo;
		public ComObjectInstanceRefs1TypeList(string sElementName, string sDefaultValue,
			XmlElementUsage elementUsage, ElementBase parent) : base(parent) {
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectInstanceRefs1Type, sElementName, typeof(ComObjectInstanceRefs1Type), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
		/// <summary>
		/// Index 0 of _list cast to ComObjectInstanceRefs1Type.
		/// </summary>
		public ComObjectInstanceRefs1Type First {
			get { return (ComObjectInstanceRefs1Type)_list[0]; }
		} // end of ComObjectInstanceRefs1Type ComObjectInstanceRefs1TypeList.First
		public ComObjectInstanceRefs1Type this[int i] {
			get { return (ComObjectInstanceRefs1Type)_list[i]; }
		} // end of ComObjectInstanceRefs1Type ComObjectInstanceRefs1TypeList.this
		/// <summary>
		/// The method names drop the 1, so they read AddNewComObjectInstanceRefs and
		/// NewComObjectInstanceRefs.
		/// </summary>
		public ComObjectInstanceRefs1Type AddNewComObjectInstanceRefs() {
			ComObjectInstanceRefs1Type newObj = (ComObjectInstanceRefs1Type) AddNewObject(_listElementInfo.ElementName);
			return newObj;
		} // end of ComObjectInstanceRefs1Type ComObjectInstanceRefs1TypeList.AddNewComObjectInstanceRefs()
		public ComObjectInstanceRefs1Type NewComObjectInstanceRefs() {
			return (ComObjectInstanceRefs1Type)NewObject(_listElementInfo.ElementName);
		} // end of ComObjectInstanceRefs1Type ComObjectInstanceRefs1TypeList.NewComObjectInstanceRefs()
    } // end of class ComObjectInstanceRefs1TypeList
}
