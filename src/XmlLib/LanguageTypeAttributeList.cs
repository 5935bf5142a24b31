/*
 * Holds the single Required string attribute LanguageId as a typed field and as the one entry in
 * _alAttributes; its setter changes only the field.
 */
using System.Collections;

namespace XmlLib
{
	public class LanguageTypeAttributeList : AttributeList
	{
		private XmlAttribString _attrLanguageId = new XmlAttribString("LanguageId", "", XmlElementUsage.Required, "xs:string");
		
		public LanguageTypeAttributeList()
		{
			_alAttributes = new System.Collections.ArrayList(1);
			_alAttributes.Add( _attrLanguageId );
		}
		
		public XmlAttribString LanguageId
		{
			get{ return _attrLanguageId; }
			set{ _attrLanguageId = value; }
		}
	}
}
