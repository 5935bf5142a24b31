/*
 * Attribute set with a single optional GroupAddressRefId string, empty by default and registered
 * in _alAttributes by the constructor.
 */
using System.Collections;

namespace XmlLib
{
	public class Connection_tTypeAttributeList : AttributeList
	{
		private XmlAttribString _attrGroupAddressRefId = 
			new XmlAttribString("GroupAddressRefId","",XmlElementUsage.Optional, "");

		
	
		public Connection_tTypeAttributeList() 
		{
			_alAttributes = new ArrayList(1);
			_alAttributes.Add(_attrGroupAddressRefId);
		}

		public XmlAttribString GroupAddressRefId
		{
			get
			{
				return _attrGroupAddressRefId;
			}
			// Replaces only the field, not the entry in _alAttributes.
			set
			{
				_attrGroupAddressRefId = value;
			}
		}

	}
}
