using System;
using System.Xml;

namespace XmlLib
{
	/// <summary>
	/// Base class of all attributes, and of the text value of an element (named "value").
	/// A subclass keeps the typed value and converts it from and to the XML text.
	/// The attribute remembers whether a value was set (read from XML or assigned); Save writes
	/// an attribute only when it was set or when its usage says it is required.
	/// </summary>
	public abstract class XmlAttribBase
	{
		// fields -----------------------------------------------------------
		private string			_sName;
		private string			_sDefaultValue;
		private XmlType			_xmlType;
		private XmlElementUsage	_usage;
		private string			_sSchemaTypeString;
		private bool			_bValueSet = false;

		// constructor ------------------------------------------------------
		/// <summary>
		/// Constructor. The subclass converts the default value itself in its own constructor.
		/// </summary>
		/// <param name="sName">attribute name in XML</param>
		/// <param name="sDefaultValue">default value as XML text ("" for none)</param>
		/// <param name="tXmlType">kind of value</param>
		/// <param name="tUsage">usage (required, optional, with default ...)</param>
		/// <param name="sSchemaTypeString">schema type name, e.g. "xs:string"</param>
		protected XmlAttribBase(string sName, string sDefaultValue, XmlType tXmlType,
			XmlElementUsage tUsage, string sSchemaTypeString)
		{
			_sName = sName;
			_sDefaultValue = (sDefaultValue == null) ? "" : sDefaultValue;
			_xmlType = tXmlType;
			_usage = tUsage;
			_sSchemaTypeString = sSchemaTypeString;
		}

		// conversion -------------------------------------------------------
		/// <summary>
		/// Converts XML text into the typed value.
		/// </summary>
		protected abstract void ConvertToValue(string value);
		/// <summary>
		/// Converts the typed value into XML text.
		/// </summary>
		protected abstract string ConvertValueToString();
		/// <summary>
		/// Converts the typed default value into XML text.
		/// </summary>
		protected abstract string ConvertDefaultValueToString();

		/// <summary>
		/// Marks the value as set; every value setter of a subclass calls it.
		/// </summary>
		protected void ValueGetsValue()
		{
			_bValueSet = true;
		}

		// properties --------------------------------------------------------
		/// <summary>
		/// attribute name in XML
		/// </summary>
		public string Name
		{
			get { return _sName; }
		}

		/// <summary>
		/// The value as XML text, "" while neither a value nor a default was given (an unset
		/// enumeration would else read as its first member). Setting converts the text into the
		/// typed value and marks the value as set.
		/// </summary>
		public string StringValue
		{
			get { return (_bValueSet || _sDefaultValue.Length > 0) ? ConvertValueToString() : ""; }
			set
			{
				ConvertToValue(value == null ? "" : value);
				ValueGetsValue();
			}
		}

		/// <summary>
		/// true when no value was set (neither read from XML nor assigned) or the value's text is
		/// empty.
		/// </summary>
		public bool ValueIsEmpty
		{
			get { return !_bValueSet || ConvertValueToString().Length == 0; }
		}

		// load and save (used by ElementBase) -------------------------------
		/// <summary>
		/// true when Save must write this attribute: a value was set, or the usage requires it.
		/// </summary>
		internal bool MustBeSaved
		{
			get { return _bValueSet || _usage == XmlElementUsage.Required; }
		}

		/// <summary>
		/// text Save writes: the value when set, else the default value.
		/// </summary>
		internal string SaveString
		{
			get { return _bValueSet ? ConvertValueToString() : ConvertDefaultValueToString(); }
		}

		/// <summary>
		/// Finds this attribute among the attributes of an XML element (by name).
		/// </summary>
		internal virtual XmlAttribute FindIn(System.Xml.XmlElement xmlElement)
		{
			return xmlElement.GetAttributeNode(_sName);
		}

		/// <summary>
		/// Creates the XML attribute node of this attribute (without value).
		/// </summary>
		internal virtual XmlAttribute CreateNode(XmlDocument doc)
		{
			return doc.CreateAttribute(_sName);
		}

		/// <summary>
		/// Sets the value from XML text read by Load; an invalid text raises an XmlLibException
		/// naming the attribute.
		/// </summary>
		internal void LoadString(string sText)
		{
			try
			{
				StringValue = sText;
			}
			catch (FormatException e)
			{
				throw new XmlLibException(String.Format("attribute '{0}' ({1}): invalid value '{2}': {3}", _sName, _sSchemaTypeString, sText, e.Message));
			}
			catch (OverflowException e)
			{
				throw new XmlLibException(String.Format("attribute '{0}' ({1}): invalid value '{2}': {3}", _sName, _sSchemaTypeString, sText, e.Message));
			}
		}
	}

	/// <summary>
	/// Attribute holding a string (xs:string and other text types).
	/// </summary>
	public class XmlAttribString : XmlAttribBase
	{
		private string _sValue;
		private string _sDefault;

		/// <summary>
		/// constructor (inherits all constructor parameters from base class).
		/// </summary>
		public XmlAttribString(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.String, tUsage, sSchemaTypeString)
		{
			_sDefault = (sDefaultValue == null) ? "" : sDefaultValue;
			_sValue = _sDefault;
		}
		protected override void ConvertToValue(string value)
		{
			_sValue = value;
		}
		protected override string ConvertValueToString()
		{
			return _sValue;
		}
		protected override string ConvertDefaultValueToString()
		{
			return _sDefault;
		}

		/// <summary>
		/// accessor method to value of this attribute
		/// </summary>
		public string Value
		{
			get { return _sValue; }
			set
			{
				ValueGetsValue();
				_sValue = (value == null) ? "" : value;
			}
		}
	}

	/// <summary>
	/// Attribute holding an identifier (xs:ID).
	/// </summary>
	public class XmlAttribId : XmlAttribString
	{
		/// <summary>
		/// constructor (inherits all constructor parameters from base class).
		/// </summary>
		public XmlAttribId(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, tUsage, sSchemaTypeString)
		{
		}
	}

	/// <summary>
	/// Attribute holding a reference to an identifier (xs:IDREF).
	/// </summary>
	public class XmlAttribRefId : XmlAttribString
	{
		/// <summary>
		/// constructor (inherits all constructor parameters from base class).
		/// </summary>
		public XmlAttribRefId(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, tUsage, sSchemaTypeString)
		{
		}
	}

	/// <summary>
	/// Attribute with a namespace prefix, e.g. xmlns:xsi or xsi:noNamespaceSchemaLocation.
	/// Its Name is "prefix:localName"; Load finds it by local name and namespace.
	/// </summary>
	public class XmlAttribNamespaceString : XmlAttribString
	{
		private string _sPrefix;
		private string _sNamespaceUri;
		private string _sLocalName;

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="sPrefix">namespace prefix, e.g. "xsi" or "xmlns"</param>
		/// <param name="sNamespaceUri">namespace of the prefix</param>
		/// <param name="sLocalName">name after the prefix</param>
		/// <param name="sDefaultValue">default value</param>
		/// <param name="tUsage">usage</param>
		/// <param name="sSchemaTypeString">schema type name</param>
		public XmlAttribNamespaceString(string sPrefix, string sNamespaceUri, string sLocalName,
			string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sPrefix + ":" + sLocalName, sDefaultValue, tUsage, sSchemaTypeString)
		{
			_sPrefix = sPrefix;
			_sNamespaceUri = sNamespaceUri;
			_sLocalName = sLocalName;
		}

		internal override XmlAttribute FindIn(System.Xml.XmlElement xmlElement)
		{
			XmlAttribute attr = xmlElement.GetAttributeNode(_sLocalName, _sNamespaceUri);
			return (attr != null) ? attr : base.FindIn(xmlElement);
		}

		internal override XmlAttribute CreateNode(XmlDocument doc)
		{
			return doc.CreateAttribute(_sPrefix, _sLocalName, _sNamespaceUri);
		}
	}

	/// <summary>
	/// Attribute holding a value of type T that the given functions convert from and to XML text.
	/// </summary>
	public abstract class XmlAttribValue<T> : XmlAttribBase
	{
		private readonly Func<string, T> _parse;
		private readonly Func<T, string> _format;
		private T _value;
		private T _default;

		protected XmlAttribValue(string sName, string sDefaultValue, XmlType tXmlType, XmlElementUsage tUsage, string sSchemaTypeString,
			Func<string, T> parse, Func<T, string> format)
			: base(sName, sDefaultValue, tXmlType, tUsage, sSchemaTypeString)
		{
			_parse = parse;
			_format = format;
			if (sDefaultValue != null && sDefaultValue != "")
			{
				_default = parse(sDefaultValue);
				_value = _default;
			}
		}
		protected override void ConvertToValue(string value)
		{
			_value = _parse(value);
		}
		protected override string ConvertValueToString()
		{
			return _format(_value);
		}
		protected override string ConvertDefaultValueToString()
		{
			return _format(_default);
		}

		/// <summary>
		/// accessor method to value of this attribute
		/// </summary>
		public T Value
		{
			get { return _value; }
			set
			{
				ValueGetsValue();
				_value = value;
			}
		}
	}

	/// <summary>
	/// Attribute holding a boolean (xs:boolean: "true"/"false", "1"/"0" when read).
	/// </summary>
	public class XmlAttribBoolean : XmlAttribValue<bool>
	{
		public XmlAttribBoolean(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.Boolean, tUsage, sSchemaTypeString, XmlConvert.ToBoolean, XmlConvert.ToString)
		{
		}
	}

	/// <summary>
	/// Attribute holding a signed 32 bit number (xs:int, xs:integer).
	/// </summary>
	public class XmlAttribInteger : XmlAttribValue<int>
	{
		public XmlAttribInteger(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.Integer, tUsage, sSchemaTypeString, XmlConvert.ToInt32, XmlConvert.ToString)
		{
		}
	}

	/// <summary>
	/// Attribute holding an unsigned 8 bit number (xs:unsignedByte).
	/// </summary>
	public class XmlAttribUnsignedByte : XmlAttribValue<byte>
	{
		public XmlAttribUnsignedByte(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.Integer, tUsage, sSchemaTypeString, XmlConvert.ToByte, XmlConvert.ToString)
		{
		}
	}

	/// <summary>
	/// Attribute holding an unsigned 16 bit number (xs:unsignedShort).
	/// </summary>
	public class XmlAttribUnsignedShort : XmlAttribValue<ushort>
	{
		public XmlAttribUnsignedShort(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.Integer, tUsage, sSchemaTypeString, XmlConvert.ToUInt16, XmlConvert.ToString)
		{
		}
	}

	/// <summary>
	/// Attribute holding an unsigned 32 bit number (xs:unsignedInt).
	/// </summary>
	public class XmlAttribUnsignedInt : XmlAttribValue<uint>
	{
		public XmlAttribUnsignedInt(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.Integer, tUsage, sSchemaTypeString, XmlConvert.ToUInt32, XmlConvert.ToString)
		{
		}
	}

	/// <summary>
	/// Attribute holding a date and time (xs:dateTime). The text is kept in round-trip form, so a
	/// time without zone stays without zone.
	/// </summary>
	public class XmlAttribDateTime : XmlAttribValue<DateTime>
	{
		public XmlAttribDateTime(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.DateTime, tUsage, sSchemaTypeString,
				text => XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind),
				value => XmlConvert.ToString(value, XmlDateTimeSerializationMode.RoundtripKind))
		{
		}
	}

	/// <summary>
	/// Attribute holding binary data (xs:base64Binary). An empty text gives an empty array.
	/// </summary>
	public class XmlAttribBase64Binary : XmlAttribBase
	{
		private byte[] _abValue = new byte[0];
		private byte[] _abDefault = new byte[0];

		/// <summary>
		/// constructor (inherits all constructor parameters from base class).
		/// </summary>
		public XmlAttribBase64Binary(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			: base(sName, sDefaultValue, XmlType.Base64Binary, tUsage, sSchemaTypeString)
		{
			if (sDefaultValue != null && sDefaultValue != "")
			{
				_abDefault = Convert.FromBase64String(sDefaultValue);
				_abValue = _abDefault;
			}
		}
		protected override void ConvertToValue(string value)
		{
			_abValue = Convert.FromBase64String(value.Trim());
		}
		protected override string ConvertValueToString()
		{
			return Convert.ToBase64String(_abValue);
		}
		protected override string ConvertDefaultValueToString()
		{
			return Convert.ToBase64String(_abDefault);
		}

		/// <summary>
		/// accessor method to value of this attribute (null is kept as an empty array)
		/// </summary>
		public byte[] Value
		{
			get { return _abValue; }
			set
			{
				ValueGetsValue();
				_abValue = (value == null) ? new byte[0] : value;
			}
		}
	}
}
