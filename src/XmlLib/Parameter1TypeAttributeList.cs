/*
 * Declares the fifteen attributes a Parameter element can carry, each with its XML name, default
 * text, usage and schema type, and registers all of them in the base attribute collection in the
 * constructor. Five are required (Id, Name, RefId, Text, Value), Access and DefaultUnionParameter
 * carry defaults, and the remaining eight are optional with empty defaults. The properties expose
 * the individual attribute objects.
 */
using System.Collections;

namespace XmlLib
{
	#region AttributeList Base Class Parameter1TypeAttributeList
	///<summary>Holds all possible attributes of the element "Parameter".</summary>
	public class Parameter1TypeAttributeList: AttributeList
	{
		/// <summary>
		/// Id is typed ID and RefId IDREF; in XML Schema an ID value must be unique within the
		/// document and an IDREF must match some ID.
		/// </summary>
		private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
		/// <summary>
		/// Name is required here, whereas ParameterTypeAttributeList marks it optional.
		/// </summary>
		private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Required, "");
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Required, "IDREF");
		private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Required, "LanguageDependentString_t");
		/// <summary>
		/// Access starts with the text read/write and DefaultUnionParameter with false; these are
		/// the only two attributes in this list that have usage Default and a non-empty default.
		/// </summary>
		private XmlAttribAccess_tEnum _attrAccess = new XmlAttribAccess_tEnum("Access", "read/write", XmlElementUsage.Default, "Access_t");
		private XmlAttribBoolean _attrDefaultUnionParameter = new XmlAttribBoolean("DefaultUnionParameter", "false", XmlElementUsage.Default, "xs:boolean");
		private XmlAttribString _attrValue = new XmlAttribString("Value", "", XmlElementUsage.Required, "Value_t");
		/// <summary>
		/// Step uses xs:unsignedShort, which limits it to 0 through 65535.
		/// </summary>
		private XmlAttribUnsignedShort _attrStep = new XmlAttribUnsignedShort("Step", "", XmlElementUsage.Optional, "xs:unsignedShort");
		private XmlAttribString _attrFormat = new XmlAttribString("Format", "", XmlElementUsage.Optional, "");
		private XmlAttribString _attrHiddenEnumValues = new XmlAttribString("HiddenEnumValues", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrFormatString = new XmlAttribString("FormatString", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// RegEx and ErrorMessage use LanguageDependentString_t like Text, while HiddenEnumValues
		/// and FormatString are plain xs:string.
		/// </summary>
		private XmlAttribString _attrRegEx = new XmlAttribString("RegEx", "", XmlElementUsage.Optional, "LanguageDependentString_t");
		private XmlAttribString _attrErrorMessage = new XmlAttribString("ErrorMessage", "", XmlElementUsage.Optional, "LanguageDependentString_t");
		/// <summary>
		/// The range bounds are declared as xs:string, not a numeric type, so each bound is carried
		/// as text.
		/// </summary>
		private XmlAttribString _attrminInclusive = new XmlAttribString("minInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrmaxInclusive = new XmlAttribString("maxInclusive", "", XmlElementUsage.Optional, "xs:string");
		/// <summary/>
		public Parameter1TypeAttributeList()
		{
			// Capacity 15 matches the number of attributes added. The add order below fixes their
			// order in _alAttributes, which differs from ParameterTypeAttributeList:
			// DefaultUnionParameter is extra here, and HiddenEnumValues comes before FormatString.
			_alAttributes = new ArrayList(15);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrRefId);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrAccess);
			_alAttributes.Add(_attrDefaultUnionParameter);
			_alAttributes.Add(_attrValue);
			_alAttributes.Add(_attrStep);
			_alAttributes.Add(_attrFormat);
			_alAttributes.Add(_attrHiddenEnumValues);
			_alAttributes.Add(_attrFormatString);
			_alAttributes.Add(_attrRegEx);
			_alAttributes.Add(_attrErrorMessage);
			_alAttributes.Add(_attrminInclusive);
			_alAttributes.Add(_attrmaxInclusive);
		}

		/// <summary/>
		public XmlAttribId Id
		{
			get { return _attrId; }
			set { _attrId = value; }
		}

		/// <summary/>
		public XmlAttribString Name
		{
			get { return _attrName; }
			set { _attrName = value; }
		}

		/// <summary/>
		public XmlAttribRefId RefId
		{
			get { return _attrRefId; }
			set { _attrRefId = value; }
		}

		/// <summary/>
		public XmlAttribString Text
		{
			get { return _attrText; }
			set { _attrText = value; }
		}

		/// <summary/>
		public XmlAttribAccess_tEnum Access
		{
			get { return _attrAccess; }
			set { _attrAccess = value; }
		}

		/// <summary/>
		public XmlAttribBoolean DefaultUnionParameter
		{
			get { return _attrDefaultUnionParameter; }
			set { _attrDefaultUnionParameter = value; }
		}

		/// <summary/>
		public XmlAttribString Value
		{
			get { return _attrValue; }
			set { _attrValue = value; }
		}

		/// <summary/>
		public XmlAttribUnsignedShort Step
		{
			get { return _attrStep; }
			set { _attrStep = value; }
		}

		/// <summary/>
		public XmlAttribString Format
		{
			get { return _attrFormat; }
			set { _attrFormat = value; }
		}

		/// <summary/>
		public XmlAttribString HiddenEnumValues
		{
			get { return _attrHiddenEnumValues; }
			set { _attrHiddenEnumValues = value; }
		}

		/// <summary/>
		public XmlAttribString FormatString
		{
			get { return _attrFormatString; }
			set { _attrFormatString = value; }
		}

		/// <summary/>
		public XmlAttribString RegEx
		{
			get { return _attrRegEx; }
			set { _attrRegEx = value; }
		}

		/// <summary/>
		public XmlAttribString ErrorMessage
		{
			get { return _attrErrorMessage; }
			set { _attrErrorMessage = value; }
		}

		/// <summary/>
		public XmlAttribString minInclusive
		{
			get { return _attrminInclusive; }
			set { _attrminInclusive = value; }
		}

		/// <summary/>
		public XmlAttribString maxInclusive
		{
			get { return _attrmaxInclusive; }
			set { _attrmaxInclusive = value; }
		}
	}
#endregion
}
