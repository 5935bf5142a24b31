/*
 * Defines an element with five attributes and a typed list of such elements.
 * MinMaxInclusive_tTypeList registers one description and casts items taken from _list or from the
 * base factory. MinMaxInclusive_tTypeAttributeList creates the five attribute objects and also
 * places them in _alAttributes. MinMaxInclusive_tType gives each instance its own attribute list
 * and, when built from a list description, a string value typed complexType.
 */
using System.Collections;

namespace XmlLib
{
	public class MinMaxInclusive_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public MinMaxInclusive_tTypeList(string sElementName, string sDefaultValue, 
                              XmlElementUsage elementUsage, 
							  ElementBase parent):base(parent)
		{
            // The element name comes from the caller, so Parameter_tType uses this one class for
            // both its MinInclusive list and its MaxInclusive list.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.MinMaxInclusive_tType, 
                                                          sElementName, 
                                                          typeof(MinMaxInclusive_tType), 
                                                          sDefaultValue, 
                                                          elementUsage);
			AddElementInfo(_listElementInfo);
		}

		public MinMaxInclusive_tType First
		{
			get
			{
                // Index 0 is read with no emptiness check.
                return (MinMaxInclusive_tType)_list[0];
			}
		}


		public MinMaxInclusive_tType this[int i]
		{
			get
			{
                return (MinMaxInclusive_tType)_list[i];
			}
		}
		
		/// <summary>
		/// AddNewMinMaxInclusive_t goes through base.AddNewObject, while NewMinMaxInclusive_t calls
		/// NewObject; both use the same registered element name as their key.
		/// </summary>
		public MinMaxInclusive_tType AddNewMinMaxInclusive_t()
		{
			MinMaxInclusive_tType Element = (MinMaxInclusive_tType)base.AddNewObject(_listElementInfo.ElementName);

			return Element;
		}

		public MinMaxInclusive_tType NewMinMaxInclusive_t()
		{
            return (MinMaxInclusive_tType)NewObject(_listElementInfo.ElementName);
		}
	}




	public  class MinMaxInclusive_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Id is the only required attribute; the other four are optional strings, and all five
		/// start with an empty default.
		/// </summary>
		private XmlAttribId _attrId = new XmlAttribId("Id",
                                                  "",
                                                  XmlElementUsage.Required,
                                                  "ID");		
		private XmlAttribString _attrFixedValue = new XmlAttribString("FixedValue",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");		
		private XmlAttribString _attrAssemblyName = new XmlAttribString("AssemblyName",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");		
		private XmlAttribString _attrClassName = new XmlAttribString("ClassName",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");		
		private XmlAttribString _attrMethodParameter = new XmlAttribString("MethodParameter",
                                                  "",
                                                  XmlElementUsage.Optional,
                                                  "xs:string");		

		public MinMaxInclusive_tTypeAttributeList()
		{
			// Capacity 5 matches the five attributes added below, and the order of the Add calls
			// is the order they take in _alAttributes.
			_alAttributes = new ArrayList(5);

			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrFixedValue);
			_alAttributes.Add(_attrAssemblyName);
			_alAttributes.Add(_attrClassName);
			_alAttributes.Add(_attrMethodParameter);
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
		public XmlAttribString FixedValue
		{
			get
			{
				return _attrFixedValue;
			}
			set
			{
				_attrFixedValue = value;
			}
		}
		public XmlAttribString AssemblyName
		{
			get
			{
				return _attrAssemblyName;
			}
			set
			{
				_attrAssemblyName = value;
			}
		}
		public XmlAttribString ClassName
		{
			get
			{
				return _attrClassName;
			}
			set
			{
				_attrClassName = value;
			}
		}
		public XmlAttribString MethodParameter
		{
			get
			{
				return _attrMethodParameter;
			}
			set
			{
				_attrMethodParameter = value;
			}
		}
	}

	public class MinMaxInclusive_tType: CustomElementBase
	{
		public MinMaxInclusive_tType():base("MinMaxInclusive_tType", ClassNameEnumeration.MinMaxInclusive_tType)
		{
			
			// Each instance gets its own attribute list, so setting an attribute on one element
			// does not touch another element.
			_attributeList = new MinMaxInclusive_tTypeAttributeList();
		}

		public MinMaxInclusive_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.MinMaxInclusive_tType)
		{
			
			// Builds the same attribute list as the parameterless constructor, plus a value taken
			// from the description's default and usage.
			_attributeList = new MinMaxInclusive_tTypeAttributeList();
			_value = new XmlAttribString("value", 
                                         elementInfos.DefaultValue, 
                                         elementInfos.XmlElementUsage, 
                                         "complexType");
		}

		public MinMaxInclusive_tTypeAttributeList Attributes
		{
			get
			{
                // The setter accepts only a MinMaxInclusive_tTypeAttributeList, so any value
                // assigned through it passes this cast.
                return (MinMaxInclusive_tTypeAttributeList)_attributeList;
			}
			set
			{
				_attributeList = value;
			}
		}
	}

}
