/*
 * Models a parameter element with twenty attributes and four child lists. Parameter_tTypeList
 * holds parameters under one registered element name and casts them on the way out.
 * Parameter_tTypeAttributeList creates the twenty attribute objects and lists them in
 * _alAttributes in declaration order. Parameter_tType gives each instance its own attribute list
 * plus MinInclusive, MaxInclusive, Memory and Property child lists, each created with this element
 * as parent and collected in _alElementList. The description-based constructor also creates a
 * complexType string value.
 */
using System;
using System.Collections;

namespace XmlLib
{
	public class Parameter_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public Parameter_tTypeList(string sElementName, string sDefaultValue, 
                              XmlElementUsage elementUsage, 
							  ElementBase parent):base(parent)
		{
            // The caller's element name is stored here, and both factory methods reuse it as their
            // lookup key.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Parameter_tType, 
                                                          sElementName, 
                                                          typeof(Parameter_tType), 
                                                          sDefaultValue, 
                                                          elementUsage);
			AddElementInfo(_listElementInfo);
		}

		public Parameter_tType First
		{
			get
			{
                // Reads index 0 without checking that the list has items.
                return (Parameter_tType)_list[0];
			}
		}


		public Parameter_tType this[int i]
		{
			get
			{
                // Casts the item at i; this getter does no range check, so an out-of-range i is
                // left to _list.
                return (Parameter_tType)_list[i];
			}
		}
		
		public Parameter_tType AddNewParameter_t()
		{
			// Casts the base result, so an object of another class under this name would raise
			// InvalidCastException.
			Parameter_tType Element = (Parameter_tType)base.AddNewObject(_listElementInfo.ElementName);

			return Element;
		}

		public Parameter_tType NewParameter_t()
		{
            // Calls NewObject rather than AddNewObject, with the same element name.
            return (Parameter_tType)NewObject(_listElementInfo.ElementName);
		}
	}




	public  class Parameter_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Id, Value, RefId and Text are the required attributes; Access and DefaultUnionParameter
		/// use Default usage; the rest are optional.
		/// </summary>
		private XmlAttribId _attrId = new XmlAttribId("Id",
                                                  "",
                                                  XmlElementUsage.Required,
                                                  "ID");		
		private XmlAttribString _attrName = new XmlAttribString("Name",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "");		
		private XmlAttribString _attrDescription = new XmlAttribString("Description",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "");		
		/// <summary>
		/// Channel and Step use numeric attribute classes (unsigned int and unsigned short) instead
		/// of strings, matching their xs: type names.
		/// </summary>
		private XmlAttribUnsignedInt _attrChannel = new XmlAttribUnsignedInt("Channel",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:unsignedInt");		
		/// <summary>
		/// Value is a required string attribute and a separate object from the _value field that
		/// Parameter_tType builds from a list description.
		/// </summary>
		private XmlAttribString _attrValue = new XmlAttribString("Value",
                                                  "",
                                                  XmlElementUsage.Required,
                                                  "");		
		/// <summary>
		/// Access takes an enum-specific attribute class whose default text is read/write.
		/// </summary>
		private XmlAttribAccess_tEnum _attrAccess = new XmlAttribAccess_tEnum("Access",
                                                  "read/write",
                                                  XmlElementUsage.Default,
                                                  "Access_t");		
		/// <summary>
		/// RefId uses an IDREF attribute class, paired with Id above, which is typed ID.
		/// </summary>
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId",
                                                  "",
                                                  XmlElementUsage.Required,
                                                  "IDREF");		
		/// <summary>
		/// Text is typed LanguageDependentString_t, the same type name that RegEx and ErrorMessage
		/// use.
		/// </summary>
		private XmlAttribString _attrText = new XmlAttribString("Text",
                                                  "",
                                                  XmlElementUsage.Required,
                                                  "LanguageDependentString_t");		
		private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");		
		private XmlAttribUnsignedShort _attrStep = new XmlAttribUnsignedShort("Step",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:unsignedShort");		
		private XmlAttribString _attrFormat = new XmlAttribString("Format",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "");		
		private XmlAttribString _attrFormatValue = new XmlAttribString("FormatValue",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "Value_t");	
		private XmlAttribString _attrFormatString = new XmlAttribString("FormatString",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");	
		private XmlAttribString _attrHiddenEnumValues = new XmlAttribString("HiddenEnumValues",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");	
		private XmlAttribString _attrRegEx = new XmlAttribString("RegEx",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "LanguageDependentString_t");		
		private XmlAttribString _attrErrorMessage = new XmlAttribString("ErrorMessage",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "LanguageDependentString_t");
		/// <summary>
		/// AfterDownloadCheckIfValueEqual, AfterDownloadNewValue and DownloadIfParameterRefId are
		/// optional xs:string attributes; the code here only stores them and does not relate them
		/// to each other.
		/// </summary>
		private XmlAttribString _attrAfterDownloadCheckIfValueEqual = new XmlAttribString("AfterDownloadCheckIfValueEqual",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");		
		private XmlAttribString _attrAfterDownloadNewValue = new XmlAttribString("AfterDownloadNewValue",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");		
		private XmlAttribString _attrDownloadIfParameterRefId = new XmlAttribString("DownloadIfParameterRefId",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");		
		/// <summary>
		/// DefaultUnionParameter keeps false as its default text in an XmlAttribString, not in a
		/// boolean attribute class.
		/// </summary>
		private XmlAttribString _attrDefaultUnionParameter = new XmlAttribString("DefaultUnionParameter",
                                                  "false",
                                                  XmlElementUsage.Default,
                                                  "");

		public Parameter_tTypeAttributeList()
		{
			// Capacity 20 matches the twenty attributes added below; _alAttributes keeps them in
			// the order of these calls, with Id first and DefaultUnionParameter last.
			_alAttributes = new ArrayList(20);

			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrDescription);
			_alAttributes.Add(_attrChannel);
			_alAttributes.Add(_attrValue);
			_alAttributes.Add(_attrAccess);
			_alAttributes.Add(_attrRefId);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrTextPrefixUntranslatable);
			_alAttributes.Add(_attrStep);
			_alAttributes.Add(_attrFormat);
			_alAttributes.Add(_attrFormatValue);
			_alAttributes.Add(_attrFormatString);
			_alAttributes.Add(_attrHiddenEnumValues);
			_alAttributes.Add(_attrRegEx);
			_alAttributes.Add(_attrErrorMessage);
			_alAttributes.Add(_attrAfterDownloadCheckIfValueEqual);
			_alAttributes.Add(_attrAfterDownloadNewValue);
			_alAttributes.Add(_attrDownloadIfParameterRefId);
			_alAttributes.Add(_attrDefaultUnionParameter);
		}

		/// <summary>
		/// Each property below exposes one attribute field through its declared attribute class, so
		/// Channel and Step hand back numeric attribute objects.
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
		public XmlAttribUnsignedInt Channel
		{
			get
			{
				return _attrChannel;
			}
			set
			{
				_attrChannel = value;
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
		public XmlAttribUnsignedShort Step
		{
			get
			{
				return _attrStep;
			}
			set
			{
				_attrStep = value;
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
		public XmlAttribString DefaultUnionParameter
		{
			get
			{
				return _attrDefaultUnionParameter;
			}
			set
			{
				_attrDefaultUnionParameter = value;
			}
		}
	}




	public class Parameter_tType : CustomElementBase
	{
		/// <summary>
		/// These constants are the XML element names of the four child lists; the minimum and
		/// maximum lists share one list class and differ only by this name.
		/// </summary>
		private const string _sListMinInclusiveType = "MinInclusive";
		private const string _sListMaxInclusiveType = "MaxInclusive";
		private const string _sListMemoryType = "Memory";
		private const string _sListPropertyType = "Property";

		/// <summary>
		/// These public fields hold the same objects that the read-only properties below return,
		/// and both constructors replace their null initializers.
		/// </summary>
		public MinMaxInclusive_tTypeList _listMinInclusiveType = null;
		public MinMaxInclusive_tTypeList _listMaxInclusiveType = null;
		public Memory_tTypeList _listMemoryType = null;
		public Property_tTypeList _listPropertyType = null;

		/// <summary>
		/// Built without a description, so no _value is created here, but the attribute list and
		/// all four child lists are still set up in full.
		/// </summary>
		public Parameter_tType() : base("Parameter_tType", ClassNameEnumeration.Parameter_tType)
		{
			// The attribute list is created before the child lists, and each child list gets this
			// element as its parent, an empty default and Optional usage.
			_attributeList = new Parameter_tTypeAttributeList();

			//list type elements initialization
			_listMinInclusiveType = new MinMaxInclusive_tTypeList(_sListMinInclusiveType, "",
																 XmlElementUsage.Optional,
																 this);
			_listMaxInclusiveType = new MinMaxInclusive_tTypeList(_sListMaxInclusiveType, "",
																 XmlElementUsage.Optional,
																 this);
			_listMemoryType = new Memory_tTypeList(_sListMemoryType, "",
																 XmlElementUsage.Optional,
																 this);
			_listPropertyType = new Property_tTypeList(_sListPropertyType, "",
																 XmlElementUsage.Optional,
																 this);

			// Capacity 4 covers the four child lists, which _alElementList holds in the Add order
			// below: MinInclusive, MaxInclusive, Memory, Property.
			_alElementList = new ArrayList(4);

			_alElementList.Add(_listMinInclusiveType);
			_alElementList.Add(_listMaxInclusiveType);
			_alElementList.Add(_listMemoryType);
			_alElementList.Add(_listPropertyType);
		}

		public Parameter_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.Parameter_tType)
		{
			// Same setup as the parameterless constructor, except that _value is created from the
			// description's default and usage, typed complexType, before the child lists are
			// built.
			_attributeList = new Parameter_tTypeAttributeList();

			_value = new XmlAttribString("value", 
                                         elementInfos.DefaultValue, 
                                         elementInfos.XmlElementUsage, 
                                         "complexType");

			//list type elements initialization
			_listMinInclusiveType = new MinMaxInclusive_tTypeList(_sListMinInclusiveType, "",
																 XmlElementUsage.Optional,
																 this);
			_listMaxInclusiveType = new MinMaxInclusive_tTypeList(_sListMaxInclusiveType, "",
																 XmlElementUsage.Optional,
																 this);
			_listMemoryType = new Memory_tTypeList(_sListMemoryType, "",
																 XmlElementUsage.Optional,
																 this);
			_listPropertyType = new Property_tTypeList(_sListPropertyType, "",
																 XmlElementUsage.Optional,
																 this);

			// The lists are added in the same order as in the parameterless constructor, so both
			// constructors leave _alElementList with the same layout.
			_alElementList = new ArrayList(4);

			_alElementList.Add(_listMinInclusiveType);
			_alElementList.Add(_listMaxInclusiveType);
			_alElementList.Add(_listMemoryType);
			_alElementList.Add(_listPropertyType);
		}

		/// <summary>
		/// MinInclusive and MaxInclusive return two separate MinMaxInclusive_tTypeList objects,
		/// told apart only by their element names.
		/// </summary>
		public MinMaxInclusive_tTypeList MinInclusive
		{
			get
			{
				return _listMinInclusiveType;
			}
		}
		public MinMaxInclusive_tTypeList MaxInclusive
		{
			get
			{
				return _listMaxInclusiveType;
			}
		}
		/// <summary>
		/// Memory and Property return the Memory_tTypeList and Property_tTypeList created under the
		/// element names Memory and Property.
		/// </summary>
		public Memory_tTypeList Memory
		{
			get
			{
				return _listMemoryType;
			}
		}
		public Property_tTypeList Property
		{
			get
			{
				return _listPropertyType;
			}
		}


		public Parameter_tTypeAttributeList Attributes
		{
			get
			{
                // The setter accepts only a Parameter_tTypeAttributeList, so values assigned
                // through it pass this cast.
                return (Parameter_tTypeAttributeList)_attributeList;
			}
			set
			{
				_attributeList = value;
			}
		}
	}

}
