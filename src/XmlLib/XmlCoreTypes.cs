using System;
using System.Xml;

namespace XmlLib
{
	/// <summary>
	/// How an attribute, an element value or a child element is used by the schema.
	/// The generated classes spell the same meaning in several ways; every spelling is declared
	/// here as an alias of one of four values:
	/// required (must be present), optional (may be absent), with default (may be absent, the
	/// default applies then) and not applicable (no rule).
	/// </summary>
	public enum XmlElementUsage
	{
		/// <summary>must be present; written by Save even when no value was set</summary>
		required = 0,
		Required = required,
		Mandatory = required,
		MANDATORY = required,
		eMandatory = required,
		SIM_REQUIRED = required,
		ELEMENT_REQUIRED = required,
		xcquired = required,
		req = required,
		kRequired = required,
		kuptNecessaryAttribute = required,

		/// <summary>may be absent; written by Save only when a value was set</summary>
		optional = 1,
		Optional = optional,
		OPTIONAL = optional,
		eOptional = optional,
		kOptional = optional,
		opt = optional,
		ELEMENT_OPTIONAL = optional,
		kuptOptionalAttribute = optional,
		kuptNullifiable = optional,
		repeatable = optional,

		/// <summary>may be absent, the default value applies then; written by Save only when a value was set</summary>
		Default = 2,
		DEFAULT = Default,
		@default = Default,
		def = Default,
		DefaultValue = Default,
		defaultused = Default,
		kDefault = Default,
		optionalWithDefault = Default,
		OptionalWithDefault = Default,
		eMDThenV = Default,
		ELEMENT_ATTRIBUTE = Default,

		/// <summary>no rule given; written by Save only when a value was set</summary>
		NotUsed = 3,
		none = NotUsed,
		eNotApplicable = NotUsed
	}

	/// <summary>
	/// Kind of value an attribute holds, as given to the XmlAttribBase constructor.
	/// The enumeration attribute classes use several spellings; the value is kept for information only.
	/// </summary>
	public enum XmlType
	{
		XTEnum,
		enumeratorType,
		T_ENUMERATION,
		xtEnumeration,
		xmlAttribAccess_tEnum,
		eEnumeration,
		Enum,
		Enumeration,
		GlobalVariable_tEnum,
		eString,
		xstring,
		intXmlType,
		/// <summary>xs:boolean (XmlAttribBoolean)</summary>
		Boolean,
		/// <summary>xs:dateTime (XmlAttribDateTime)</summary>
		DateTime,
		/// <summary>xs:base64Binary (XmlAttribBase64Binary)</summary>
		Base64Binary
	}

	/// <summary>
	/// Error raised by the XML data binding (unknown element kind, invalid attribute text, ...).
	/// </summary>
	public class XmlLibException : Exception
	{
		/// <summary>
		/// Constructor with the error text.
		/// </summary>
		/// <param name="sMessage">error text</param>
		public XmlLibException(string sMessage) : base(sMessage)
		{
		}
	}

	/// <summary>
	/// Helper functions around System.Xml documents.
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// Gives the root element of a loaded document, the element a root object's Load reads.
		/// </summary>
		/// <param name="doc">loaded document</param>
		/// <returns>the document element</returns>
		public static System.Xml.XmlElement GetRootElement(XmlDocument doc)
		{
			if (doc == null)
			{
				throw new XmlLibException("GetRootElement: no document");
			}
			if (doc.DocumentElement == null)
			{
				throw new XmlLibException("GetRootElement: the document has no root element");
			}
			return doc.DocumentElement;
		}
	}
}
