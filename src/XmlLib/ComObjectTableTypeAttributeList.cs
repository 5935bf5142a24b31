/*
 * Attribute set for ComObjectTableType: an optional CodeSegment reference and an optional Offset
 * string, both empty by default and registered in _alAttributes in that order.
 */
using System.Collections;

namespace XmlLib
{
	public class ComObjectTableTypeAttributeList : AttributeList
	{
		private XmlAttribRefId _attrCodeSegment = 
			new XmlAttribRefId("CodeSegment","",XmlElementUsage.Optional, "IDREF");
		private XmlAttribString _attrOffset = 
			new XmlAttribString("Offset","",XmlElementUsage.Optional, "HexDecValue_t");
		
		public ComObjectTableTypeAttributeList() 
		{
			_alAttributes = new ArrayList(2);
			_alAttributes.Add(_attrCodeSegment);
			_alAttributes.Add(_attrOffset);
		}

		public XmlAttribRefId CodeSegment
		{
			get
			{
					return _attrCodeSegment;
			}
			// Replaces only the field; _alAttributes keeps the object added in the constructor.
			set
			{
					_attrCodeSegment = value;
			}
		}

		public XmlAttribString Offset
		{
			get
			{
				return _attrOffset;
			}
			set
			{
				_attrOffset = value;
			}
		}
	}
}
