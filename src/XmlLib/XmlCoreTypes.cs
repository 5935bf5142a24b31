using System;
using System.Xml;

namespace XmlLib
{
	/// <summary>
	/// How an attribute, an element value or a child element is used by the schema.
	/// </summary>
	public enum XmlElementUsage
	{
		/// <summary>must be present; written by Save even when no value was set</summary>
		Required,
		/// <summary>may be absent; written by Save only when a value was set</summary>
		Optional,
		/// <summary>may be absent, the default value applies then; written by Save only when a value was set</summary>
		Default,
		/// <summary>no rule given; written by Save only when a value was set</summary>
		NotUsed
	}

	/// <summary>
	/// Kind of value an attribute holds, as given to the XmlAttribBase constructor; kept for
	/// information only.
	/// </summary>
	public enum XmlType
	{
		Enumeration,
		String,
		Integer,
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
