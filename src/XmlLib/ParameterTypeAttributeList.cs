/*
 * Declares the fourteen attributes a Parameter element of this type can carry, each with its XML
 * name, default text, usage and schema type, and registers them all in the base attribute
 * collection in the constructor. Id, Value, RefId and Text are required, Access has the default
 * read/write, and the other nine are optional with empty defaults. The properties expose each
 * attribute object for reading and writing.
 */
using System.Collections;

namespace XmlLib
{
	#region AttributeList Base Class ParameterTypeAttributeList
	///<summary>Holds all possible attributes of the element "Parameter".</summary>
	public class ParameterTypeAttributeList: AttributeList
	{
		/// <summary>
		/// Id is an XML Schema ID, unique within a document; RefId below is an IDREF that must
		/// match some ID.
		/// </summary>
		private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
		/// <summary>
		/// Name is optional here, unlike in Parameter1TypeAttributeList, where it is required.
		/// </summary>
		private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Optional, "");
		private XmlAttribString _attrValue = new XmlAttribString("Value", "", XmlElementUsage.Required, "Value_t");
		/// <summary>
		/// Access is the only attribute here with usage Default and a non-empty starting value,
		/// read/write.
		/// </summary>
		private XmlAttribAccess_tEnum _attrAccess = new XmlAttribAccess_tEnum("Access", "read/write", XmlElementUsage.Default, "Access_t");
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Required, "IDREF");
		private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Required, "LanguageDependentString_t");
		/// <summary>
		/// Step is xs:unsignedShort, so valid values run from 0 to 65535.
		/// </summary>
		private XmlAttribUnsignedShort _attrStep = new XmlAttribUnsignedShort("Step", "", XmlElementUsage.Optional, "xs:unsignedShort");
		private XmlAttribString _attrFormat = new XmlAttribString("Format", "", XmlElementUsage.Optional, "");
		private XmlAttribString _attrFormatString = new XmlAttribString("FormatString", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrHiddenEnumValues = new XmlAttribString("HiddenEnumValues", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// RegEx and ErrorMessage share the LanguageDependentString_t type of Text, while
		/// FormatString and HiddenEnumValues are plain xs:string.
		/// </summary>
		private XmlAttribString _attrRegEx = new XmlAttribString("RegEx", "", XmlElementUsage.Optional, "LanguageDependentString_t");
		private XmlAttribString _attrErrorMessage = new XmlAttribString("ErrorMessage", "", XmlElementUsage.Optional, "LanguageDependentString_t");
		/// <summary>
		/// Range bounds are typed xs:string, so each bound is carried as text whatever the
		/// parameter's value type is.
		/// </summary>
		private XmlAttribString _attrminInclusive = new XmlAttribString("minInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrmaxInclusive = new XmlAttribString("maxInclusive", "", XmlElementUsage.Optional, "xs:string");
		/// <summary/>
		public ParameterTypeAttributeList()
		{
			// Capacity 14 equals the number of attributes added. The add order fixes their order
			// in _alAttributes and differs from Parameter1TypeAttributeList: here Value follows
			// Name and precedes Access, and there is no DefaultUnionParameter.
			_alAttributes = new ArrayList(14);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrValue);
			_alAttributes.Add(_attrAccess);
			_alAttributes.Add(_attrRefId);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrStep);
			_alAttributes.Add(_attrFormat);
			_alAttributes.Add(_attrFormatString);
			_alAttributes.Add(_attrHiddenEnumValues);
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
		public XmlAttribString Value
		{
			get { return _attrValue; }
			set { _attrValue = value; }
		}

		/// <summary/>
		public XmlAttribAccess_tEnum Access
		{
			get { return _attrAccess; }
			set { _attrAccess = value; }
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
		public XmlAttribString FormatString
		{
			get { return _attrFormatString; }
			set { _attrFormatString = value; }
		}

		/// <summary/>
		public XmlAttribString HiddenEnumValues
		{
			get { return _attrHiddenEnumValues; }
			set { _attrHiddenEnumValues = value; }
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
