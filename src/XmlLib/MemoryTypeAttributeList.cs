/*
 * Defines the two required attributes of a Memory element, CodeSegment as an IDREF and Offset as
 * xs:long, both with empty defaults, and registers them in that order in the base attribute
 * collection.
 */
using System;
using System.Collections;

namespace XmlLib
{
	#region AttributeList Base Class MemoryTypeAttributeList
	///<summary>Holds all possible attributes of the element "Memory".</summary>
	public class MemoryTypeAttributeList: AttributeList
	{
		private XmlAttribRefId _attrCodeSegment = new XmlAttribRefId("CodeSegment", "", XmlElementUsage.Required, "IDREF");
		/// <summary>
		/// xs:long is a signed 64-bit type, so the schema type admits negative offsets.
		/// </summary>
		private XmlAttribInteger _attrOffset = new XmlAttribInteger("Offset", "", XmlElementUsage.Required, "xs:long");
		/// <summary/>
		public MemoryTypeAttributeList()
		{
			_alAttributes = new ArrayList(2);
			_alAttributes.Add(_attrCodeSegment);
			_alAttributes.Add(_attrOffset);
		}

		/// <summary/>
		public XmlAttribRefId CodeSegment
		{
			get { return _attrCodeSegment; }
			set { _attrCodeSegment = value; }
		}

		/// <summary/>
		public XmlAttribInteger Offset
		{
			get { return _attrOffset; }
			set { _attrOffset = value; }
		}
	}
#endregion
}
