/*
 * Attribute set for one ComObject. The class creates fifteen attribute objects, each with its XML
 * name, default, usage and schema type name, and the constructor registers them in _alAttributes
 * in a fixed order. Four are required (Id, Number, Size, Text) and the rest are optional. The six
 * Enable_t flags default to Disabled, while every other attribute starts with an empty default.
 * Each property exposes one field, and its setter swaps only that field.
 */
using System.Collections;

namespace XmlLib
{
	public class ComObjectTypeAttributeList : AttributeList
	{
		private XmlAttribId _attrId = 
			new XmlAttribId("Id","",XmlElementUsage.Required, "ID");
		/// <summary>
		/// Number is held as a string whose schema type is HexDecValue_t; nothing in this class
		/// parses it.
		/// </summary>
		private XmlAttribString _attrNumber = 
			new XmlAttribString("Number","",XmlElementUsage.Required, "HexDecValue_t");
		/// <summary>
		/// Size uses its own enum attribute class rather than a string, and it has no default
		/// value.
		/// </summary>
		private XmlAttribComObjectSize_tEnum _attrSize = 
			new XmlAttribComObjectSize_tEnum("Size","",XmlElementUsage.Required, "ComObjectSize_t");
		private XmlAttribString _attrText = 
			new XmlAttribString("Text","",XmlElementUsage.Required, "LanguageDependentString_t");
		/// <summary>
		/// TextPrefixUntranslatable uses plain xs:string, while Text and FunctionText use
		/// LanguageDependentString_t.
		/// </summary>
		private XmlAttribString _attrTextPrefixUntranslatable = 
			new XmlAttribString("TextPrefixUntranslatable","",XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrFunctionText = 
			new XmlAttribString("FunctionText","",XmlElementUsage.Optional, "LanguageDependentString_t");
		private XmlAttribString _attrFunctionTextPrefixUntranslatable = 
			new XmlAttribString("FunctionTextPrefixUntranslatable","",XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// The six flags from here on share XmlAttribEnable_tEnum and the default Disabled, unlike
		/// the string attributes, whose default is empty.
		/// </summary>
		private XmlAttribEnable_tEnum _attrReadFlag = 
			new XmlAttribEnable_tEnum("ReadFlag","Disabled",XmlElementUsage.Optional, "Enable_t");
		private XmlAttribEnable_tEnum _attrWriteFlag = 
			new XmlAttribEnable_tEnum("WriteFlag","Disabled",XmlElementUsage.Optional, "Enable_t");
		private XmlAttribEnable_tEnum _attrCommunicationFlag = 
			new XmlAttribEnable_tEnum("CommunicationFlag","Disabled",XmlElementUsage.Optional, "Enable_t");
		private XmlAttribEnable_tEnum _attrTransmitFlag = 
			new XmlAttribEnable_tEnum("TransmitFlag","Disabled",XmlElementUsage.Optional, "Enable_t");
		private XmlAttribEnable_tEnum _attrUpdateFlag = 
			new XmlAttribEnable_tEnum("UpdateFlag","Disabled",XmlElementUsage.Optional, "Enable_t");
		private XmlAttribEnable_tEnum _attrReadOnInitFlag = 
			new XmlAttribEnable_tEnum("ReadOnInitFlag","Disabled",XmlElementUsage.Optional, "Enable_t");
		/// <summary>
		/// Name is the only attribute here with an empty schema type string.
		/// </summary>
		private XmlAttribString _attrName = 
			new XmlAttribString("Name","",XmlElementUsage.Optional, "");
		private XmlAttribString _attrDescription = 
			new XmlAttribString("Description","",XmlElementUsage.Optional, "Description_t");

		
	
		public ComObjectTypeAttributeList() 
		{
			// Capacity 15 equals the number of Add calls below; a new attribute field must also be
			// added here, or it never enters _alAttributes.
			_alAttributes = new ArrayList(15);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrNumber);
			_alAttributes.Add(_attrSize);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrTextPrefixUntranslatable);
			_alAttributes.Add(_attrFunctionText);
			_alAttributes.Add(_attrFunctionTextPrefixUntranslatable);
			_alAttributes.Add(_attrReadFlag);
			_alAttributes.Add(_attrWriteFlag);
			_alAttributes.Add(_attrCommunicationFlag);
			_alAttributes.Add(_attrTransmitFlag);
			_alAttributes.Add(_attrUpdateFlag);
			_alAttributes.Add(_attrReadOnInitFlag);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrDescription);
		}

		/// <summary>
		/// Every one of the fifteen properties follows this pattern: get returns the field and set
		/// replaces it.
		/// </summary>
		public XmlAttribId Id
		{
			get
			{
				return _attrId;
			}
			// Assigning a new XmlAttribId changes only this property; the list built in the
			// constructor still references the original object.
			set
			{
				_attrId = value;
			}
		}

		public XmlAttribString Number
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

		public XmlAttribComObjectSize_tEnum Size
		{
			get
			{
				return _attrSize;
			}
			set
			{
				_attrSize = value;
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

		public XmlAttribString FunctionText
		{
			get
			{
				return _attrFunctionText;
			}
			set
			{
				_attrFunctionText = value;
			}
		}

		public XmlAttribString FunctionTextPrefixUntranslatable
		{
			get
			{
				return _attrFunctionTextPrefixUntranslatable;
			}
			set
			{
				_attrFunctionTextPrefixUntranslatable = value;
			}
		}

		/// <summary>
		/// Returns the attribute object itself, so changes made through it are also visible through
		/// _alAttributes, which holds the same reference.
		/// </summary>
		public XmlAttribEnable_tEnum ReadFlag
		{
			get
			{
				return _attrReadFlag;
			}
			set
			{
				_attrReadFlag = value;
			}
		}

		public XmlAttribEnable_tEnum WriteFlag
		{
			get
			{
				return _attrWriteFlag;
			}
			set
			{
				_attrWriteFlag = value;
			}
		}

		public XmlAttribEnable_tEnum CommunicationFlag
		{
			get
			{
				return _attrCommunicationFlag;
			}
			set
			{
				_attrCommunicationFlag = value;
			}
		}

		public XmlAttribEnable_tEnum TransmitFlag
		{
			get
			{
				return _attrTransmitFlag;
			}
			set
			{
				_attrTransmitFlag = value;
			}
		}

		public XmlAttribEnable_tEnum UpdateFlag
		{
			get
			{
				return _attrUpdateFlag;
			}
			set
			{
				_attrUpdateFlag = value;
			}
		}

		public XmlAttribEnable_tEnum ReadOnInitFlag
		{
			get
			{
				return _attrReadOnInitFlag;
			}
			set
			{
				_attrReadOnInitFlag = value;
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
