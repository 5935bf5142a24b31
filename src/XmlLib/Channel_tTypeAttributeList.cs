using System.Collections;

namespace XmlLib
{
	// class for the attributes of the Channel_tType
	public class Channel_tTypeAttributeList : AttributeList
	{
		//the id of each attribute  and set the default value and usage (optional, required,...)
		private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
		/// <summary>
		/// Only Id and Number are required. Name, Text, TextPrefixUntranslatable and Description
		/// are optional, all with empty defaults.
		/// </summary>
		private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Optional, "LanguageDependentString_t");
		private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// Number is an unsigned int, so negative values fall outside its type. Like Id, it must be
		/// set, since its default is empty.
		/// </summary>
		private XmlAttribUnsignedInt _attrNumber = new XmlAttribUnsignedInt("Number", "", XmlElementUsage.Required, "xs:unsignedInt");
		private XmlAttribString _attrDescription = new XmlAttribString("Description", "", XmlElementUsage.Optional, "Description_t");

		/// <summary>
		/// ctor of Channel_tTypeAttributeList
		/// please note the order follows the schema sequence
		/// </summary>
		public Channel_tTypeAttributeList()
		{
			// The six attributes are added in schema order, and the capacity of 6 matches that
			// count.
			_alAttributes= new ArrayList(6);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrTextPrefixUntranslatable);
			_alAttributes.Add(_attrNumber);
			_alAttributes.Add(_attrDescription);
		}

		/// <summary>
		/// property of _attrId
		/// </summary>
		public XmlAttribId Id
		{
			get
			{
				return _attrId;
			}
			set
			{
				// Setters replace the object held in the field but not the entry in _alAttributes,
				// which keeps the earlier attribute object.
				_attrId = value; 
			}
		}
		/// <summary>
		/// property of _attrName
		/// </summary>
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
		/// <summary>
		/// property of _attrText
		/// </summary>
		public XmlAttribString Text
		{
			get
			{
				return _attrText;
			}
			set
			{
				_attrText = value; 
			}
		}
		/// <summary>
		/// property of _attrTextPrefixUntranslatable
		/// </summary>
		public XmlAttribString TextPrefixUntranslatable
		{
			get
			{
				return _attrTextPrefixUntranslatable;
			}
			set
			{
				_attrTextPrefixUntranslatable = value; 
			}
		}
		/// <summary>
		/// property of _attrNumber
		/// </summary>
		public XmlAttribUnsignedInt Number
		{
			get
			{
				return _attrNumber;
			}
			set
			{
				_attrNumber = value; 
			}
		}
		/// <summary>
		/// property of _attrDescription
		/// </summary>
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
