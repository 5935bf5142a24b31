/*
 * Attribute set for CurrentSettingsType with required Id and LastModified and optional Name and
 * Description; the constructor registers them in _alAttributes in declaration order.
 */
using System.Collections;

namespace XmlLib
{
	public class CurrentSettingsTypeAttributeList : AttributeList
	{
		private XmlAttribId _attrId = 
			new XmlAttribId("Id","",XmlElementUsage.Required, "ID");
		private XmlAttribString _attrName = 
			new XmlAttribString("Name","",XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// LastModified is the only attribute here stored as XmlAttribDateTime; it has schema type
		/// xs:dateTime and an empty default string.
		/// </summary>
		private XmlAttribDateTime _attrLastModified = 
			new XmlAttribDateTime("LastModified","",XmlElementUsage.Required, "xs:dateTime");
		private XmlAttribString _attrDescription = 
			new XmlAttribString("Description","",XmlElementUsage.Optional, "Description_t");

	
		public CurrentSettingsTypeAttributeList() 
		{
			// Capacity 4 equals the four attributes added; a new field must also be added here to
			// appear in _alAttributes.
			_alAttributes = new ArrayList(4);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrLastModified);
			_alAttributes.Add(_attrDescription);
		}

		public XmlAttribId Id
		{
			get
			{
				return _attrId;
			}
			set
			{
				_attrId = value;
			}
		}

		public XmlAttribString Name
		{
			get
			{
				return _attrName;
			}
			set
			{
				_attrName = value;
			}
		}

		public XmlAttribDateTime LastModified
		{
			get
			{
				return _attrLastModified;
			}
			set
			{
				_attrLastModified = value;
			}
		}

		public XmlAttribString Description
		{
			get
			{
				return _attrDescription;
			}
			set
			{
				_attrDescription = value;
			}
		}
	}
}
