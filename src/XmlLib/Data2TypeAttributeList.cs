/*
 * Attribute pair for Data2Type: a required RefId reference with schema type IDREF and an optional
 * xs:string Value, added to _alAttributes in that order.
 */
using System.Collections;

namespace XmlLib
{
	public class Data2TypeAttributeList : AttributeList
	{
		private XmlAttribRefId _attrRefId = 
			new XmlAttribRefId("RefId","",XmlElementUsage.Required, "IDREF");
		private XmlAttribString _attrValue = 
			new XmlAttribString("Value","",XmlElementUsage.Optional, "xs:string");

	
		public Data2TypeAttributeList() 
		{
			_alAttributes = new ArrayList(2);
			_alAttributes.Add(_attrRefId);
			_alAttributes.Add(_attrValue);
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

		public XmlAttribString Value
		{
			get
			{
				return _attrValue;
			}
			// Replaces only the field; _alAttributes still holds the original Value attribute.
			set
			{
				_attrValue = value;
			}
		}

	}
}
