/*
 * Models a schema enumeration entry that has five attributes and no child elements, plus its list
 * wrapper. Each EnumerationType builds its own EnumerationTypeAttributeList. That list registers
 * Id, Name, Text, TextPrefixUntranslatable and Value in _alAttributes. The list wrapper registers
 * EnumerationType as its item class and casts the items that the base creates by element name.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// XML schema type EnumerationTypeList_t 
	/// </summary>
	public class EnumerationTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public EnumerationTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.EnumerationType ,sElementName,typeof(EnumerationType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public EnumerationType First
		{
			get
			{
				// Index 0 is read without a check, so the list must not be empty.
				return (EnumerationType)_list[0];
			}
		}

		public EnumerationType this[int i]	
		{
			get
			{
				return (EnumerationType)_list[i];
			}
		}

		public EnumerationType AddNewEnumeration()
		{
			EnumerationType newobj = (EnumerationType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public EnumerationType NewEnumeration()
		{
			return (EnumerationType)NewObject(_listElementInfo.ElementName);
		}

	}

	public class EnumerationTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Id, Text and Value are Required; Name and TextPrefixUntranslatable are NotUsed. All
		/// start with an empty default.
		/// </summary>
		private XmlAttribId _attrId = new XmlAttribId("Id","",XmlElementUsage.Required,"ID");
		private XmlAttribString _attrName = new XmlAttribString("Name","",XmlElementUsage.NotUsed,"xs:string");
		private XmlAttribString _attrText = new XmlAttribString("Text","",XmlElementUsage.Required,"LanguageDependentString_t");
		private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable","",XmlElementUsage.NotUsed,"xs:string");
		/// <summary>
		/// Value is held as a string and tagged HexDecValue_t, so no number parsing happens in this
		/// class.
		/// </summary>
		private XmlAttribString _attrValue = new XmlAttribString("Value","",XmlElementUsage.Required,"HexDecValue_t");

		public EnumerationTypeAttributeList()
		{
			// Capacity five matches the five attributes, which are added in declaration order.
			_alAttributes = new ArrayList(5);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrTextPrefixUntranslatable);
			_alAttributes.Add(_attrValue);
		}

		public XmlAttribId Id
		{
			get
			{
				return _attrId;
			}
			set
			{
				// The setter replaces only the field; the entry in _alAttributes keeps the object
				// created at construction.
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

		public XmlAttribString Value
		{
			get
			{
				return _attrValue;
			}
			set
			{
				_attrValue = value;
			}
		}
	} // class EnumerationTypeAttributeList

	/// <summary>
	/// XML schema type EnumerationType_t 
	/// </summary>
	public class EnumerationType : CustomElementBase
	{
		public EnumerationType(): base("EnumerationType",ClassNameEnumeration.EnumerationType)
		{
			_attributeList = new EnumerationTypeAttributeList();
		}

		public EnumerationType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.EnumerationType)
		{
			// Each element gets its own attribute list, so attributes are not shared between
			// entries.
			_attributeList = new EnumerationTypeAttributeList();
			_value		= new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
		}

		#region object model
		public EnumerationTypeAttributeList Attributes
		{
			get { return (EnumerationTypeAttributeList)_attributeList; }
			// A replacement must be an EnumerationTypeAttributeList, or the getter's cast will
			// throw.
			set { _attributeList = value; }
		}

		#endregion
	}
}
