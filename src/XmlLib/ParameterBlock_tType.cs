/*
 * Models a parameter block element. ParameterBlock_tTypeList keeps a typed list of blocks under
 * one registered element name. ParameterBlock_tTypeAttributeList owns five attribute objects and
 * lists them in _alAttributes. ParameterBlock_tType combines its own attribute list with a
 * ParameterBlock_tChoiceTypeList for its mixed children. Each block passes itself as the choice
 * list's parent and puts that list in _alElementList as its only child collection.
 */
using System.Collections;

namespace XmlLib
{
	public class ParameterBlock_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterBlock_tTypeList(string sElementName, string sDefaultValue, 
                              XmlElementUsage elementUsage, 
							  ElementBase parent):base(parent)
		{
            // The caller's element name becomes the key that both factory methods pass to the
            // base.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlock_tType, 
                                                          sElementName, 
                                                          typeof(ParameterBlock_tType), 
                                                          sDefaultValue, 
                                                          elementUsage);
			AddElementInfo(_listElementInfo);
		}

		public ParameterBlock_tType First
		{
			get
			{
                // Nothing checks for an empty list before index 0 is read.
                return (ParameterBlock_tType)_list[0];
			}
		}


		public ParameterBlock_tType this[int i]
		{
			get
			{
                return (ParameterBlock_tType)_list[i];
			}
		}
		
		public ParameterBlock_tType AddNewParameterBlock_t()
		{
			ParameterBlock_tType Element = (ParameterBlock_tType)base.AddNewObject(_listElementInfo.ElementName);

			return Element;
		}

		public ParameterBlock_tType NewParameterBlock_t()
		{
            return (ParameterBlock_tType)NewObject(_listElementInfo.ElementName);
		}
	}




	public  class ParameterBlock_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Id and Text are required, while Name and TextPrefixUntranslatable are optional.
		/// </summary>
		private XmlAttribId _attrId = new XmlAttribId("Id",
                                                  "",
                                                  XmlElementUsage.Required,
                                                  "ID");		
		private XmlAttribString _attrName = new XmlAttribString("Name",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");		
		private XmlAttribString _attrText = new XmlAttribString("Text",
                                                  "",
                                                  XmlElementUsage.Required,
                                                  "LanguageDependentString_t");		
		private XmlAttribString _attrTextPrefixUntranslatable = new XmlAttribString("TextPrefixUntranslatable",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");		
		/// <summary>
		/// Access is the only one of the five with Default usage, a preset value of read/write and
		/// an enum-specific attribute class.
		/// </summary>
		private XmlAttribAccess_tEnum _attrAccess = new XmlAttribAccess_tEnum("Access",
                                                  "read/write",
                                                  XmlElementUsage.Default,
                                                  "Access_t");		

		public ParameterBlock_tTypeAttributeList()
		{
			// Capacity 5 fits the five attributes, which land in _alAttributes in the order of the
			// Add calls below.
			_alAttributes = new ArrayList(5);

			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrTextPrefixUntranslatable);
			_alAttributes.Add(_attrAccess);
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
		public XmlAttribAccess_tEnum Access
		{
			get
			{
				return _attrAccess;
			}
			set
			{
				_attrAccess = value;
			}
		}
	}




	public class ParameterBlock_tType : CustomElementBase
	{
        /// <summary>
        /// Both constructors replace this null, so Choice returns a list from construction onward.
        /// </summary>
        private ParameterBlock_tChoiceTypeList _listParameterBlock_tChoiceType = null;

        public ParameterBlock_tType()
            : base("ParameterBlock_tType", ClassNameEnumeration.ParameterBlock_tType)
		{
			_attributeList = new ParameterBlock_tTypeAttributeList();

			//list type elements initialization
		    _listParameterBlock_tChoiceType = new ParameterBlock_tChoiceTypeList(this);

			// Capacity 1 holds the choice list, the block's single child collection.
			_alElementList = new ArrayList(1);

            _alElementList.Add(_listParameterBlock_tChoiceType);
		}

		public ParameterBlock_tType(ListElementInfos elementInfos) 
            : base(elementInfos, ClassNameEnumeration.ParameterBlock_tType)
		{
			// Builds the same attribute list and child setup as the parameterless constructor, and
			// between them creates _value from the description's default and usage with the type
			// complexType.
			_attributeList = new ParameterBlock_tTypeAttributeList();

			_value = new XmlAttribString("value", 
                                         elementInfos.DefaultValue, 
                                         elementInfos.XmlElementUsage, 
                                         "complexType");

			//list type elements initialization
            _listParameterBlock_tChoiceType = new ParameterBlock_tChoiceTypeList(this);

			_alElementList = new ArrayList(1);

            _alElementList.Add(_listParameterBlock_tChoiceType);
		}

        /// <summary>
        /// This property is read-only: the choice list object is fixed at construction, though its
        /// contents can grow through its AddNew methods.
        /// </summary>
        public ParameterBlock_tChoiceTypeList Choice
		{
			get
			{
                return _listParameterBlock_tChoiceType;
			}
		}


        public ParameterBlock_tTypeAttributeList Attributes
		{
			get
			{
                // The setter takes only this attribute list type, so values set through it pass
                // the cast.
                return (ParameterBlock_tTypeAttributeList)_attributeList;
			}
			set
			{
				_attributeList = value;
			}
		}
	}

}
