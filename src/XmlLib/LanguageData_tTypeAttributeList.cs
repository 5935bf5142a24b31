/*
 * Holds one Required string attribute, LanguageId, in its field and as the only _alAttributes
 * entry.
 */
using System.Collections;

namespace XmlLib
{
	public class LanguageData_tTypeAttributeList : AttributeList
	{
		private XmlAttribString _attrLanguageId = new XmlAttribString("LanguageId", "", XmlElementUsage.Required, "xs:string");
		
		public LanguageData_tTypeAttributeList()
		{
			_alAttributes = new System.Collections.ArrayList(1);
			_alAttributes.Add( _attrLanguageId );
		}
		
		public XmlAttribString LanguageId
		{
			get{ return _attrLanguageId; }
			// Setting this replaces only the field, not the _alAttributes entry.
			set{ _attrLanguageId = value; }
		}
	}
}
