/*
 * Attribute set for an HwType element with one Required string attribute, Data, held both in its
 * field and in _alAttributes.
 */
using System.Collections;

namespace XmlLib
{
	public class HwTypeTypeAttributeList : AttributeList
	{
		private XmlAttribString _attrData = new XmlAttribString("Data", "", XmlElementUsage.Required, "xs:string");

		public HwTypeTypeAttributeList()
		{
			_alAttributes = new System.Collections.ArrayList(1);
			_alAttributes.Add( _attrData );
		}

		public XmlAttribString Data
		{
			get{ return _attrData; }
			set{ _attrData = value; }
		}
	}
}
