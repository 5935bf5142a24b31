using System.Windows.Forms;
using XmlLib;

namespace XmlLibQuaveLia
{
    /// <summary>
    /// Definition of element ReplaceXmlAttribute override and completion
    /// </summary> 
	public class ReplaceXmlAttributeTypeList : CustomListBase
	{
		// constructor ------------------------------------------------------
		public ReplaceXmlAttributeTypeList(string sElementName, string sDefaultValue, 
			XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base(parent)
		{
			// The kind, element name, class type, default value and usage are kept together so
			// that CreateObject can later pick ReplaceXmlAttributeType for this element name.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ReplaceXmlAttributeType,
				sElementName,typeof(ReplaceXmlAttributeType),sDefaultValue, elementUsage);
			// The list can only create elements whose name has been registered here, so this must
			// run before any AddNew or New call.
			AddElementInfo(_listElementInfo);

		}

		// fields ------------------------------------------------------------
		private CustomListElementInfos _listElementInfo;

		// properties --------------------------------------------------------
		/// <summary>
		/// shortcut to element
		/// </summary>
		public ReplaceXmlAttributeType First
		{
			// Takes the element at index 0 with no count check. On an empty list the list's own
			// indexer decides the outcome, so check the count first when the element is optional.
			get{return (ReplaceXmlAttributeType)_list[0];}
		}
		/// <summary>
		/// indexer
		/// </summary>
		public ReplaceXmlAttributeType this[int i]
		{
			// The cast assumes every entry was created from this list's single registered element
			// info, which makes it a ReplaceXmlAttributeType.
			get {return (ReplaceXmlAttributeType)_list[i];}
		}

		// member ------------------------------------------------------------
		/// <summary>
		/// adding a new element replaceXmlAttribute type and append it to the list.
		/// </summary>
		public ReplaceXmlAttributeType AddNewReplaceXmlAttribute()
		{
			// Creates the element through CreateObject and appends it to the list in one step.
			ReplaceXmlAttributeType e = (ReplaceXmlAttributeType)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		/// <summary>
		/// creation of a new element replaceXmlAttribute type, as child of this list.
		/// (to add this element, there must be called AppendElement explicitly).
		/// </summary>
		public ReplaceXmlAttributeType NewReplaceXmlAttribute()
		{
			// The element gets this list as parent but is not appended. The caller must call
			// AppendElement, or the element will not be part of the list.
			return (ReplaceXmlAttributeType)NewObject(_listElementInfo.ElementName);
		}

	}

    /// <summary>
    /// Definition of attribute list of replaceXmlAttribute tag
    /// </summary> 
	public class ReplaceXmlAttributeTypeAttributeList : AttributeList
	{
		public ReplaceXmlAttributeTypeAttributeList():base()
		{
			// The three attributes are added in declaration order, and the capacity of 3 matches
			// that count.
			_alAttributes = new System.Collections.ArrayList(3);
			_alAttributes.Add(_attrSearchAttributeId);
			_alAttributes.Add(_attrAttributeName);
			_alAttributes.Add(_attrNewAttributeValue);
		}

		// fields ------------------------------------------------------------
		private XmlAttribString _attrSearchAttributeId 
			= new XmlAttribString("SearchAttributeId", "",XmlLib.XmlElementUsage.Required,"xs:string");
		/// <summary>
		/// All three attributes are required and default to an empty string, so a new element
		/// carries empty values until they are set.
		/// </summary>
		private XmlAttribString _attrAttributeName
			= new XmlAttribString("AttributeName", "",XmlLib.XmlElementUsage.Required,"xs:string");
		private XmlAttribString _attrNewAttributeValue
			= new XmlAttribString("NewAttributeValue", "",XmlLib.XmlElementUsage.Required,"xs:string");
		// properties --------------------------------------------------------
		/// <summary>
		/// access0
		/// </summary>
		public XmlAttribString SearchAttributeId
		{
			get {return _attrSearchAttributeId;}
			// The setter only replaces the field. The instance already stored in _alAttributes
			// stays there, so the list and this property can refer to different objects.
			set {_attrSearchAttributeId = value;}
		}
		/// <summary>
		/// access1
		/// </summary>
		public XmlAttribString AttributeName
		{
			get {return _attrAttributeName;}
			set {_attrAttributeName = value;}
		}
		/// <summary>
		/// access2
		/// </summary>
		public XmlAttribString NewAttributeValue
		{
			get {return _attrNewAttributeValue;}
			set {_attrNewAttributeValue = value;}
		}
	}

    /// <summary>
    /// Definition of element replaceXmlAttribute 
    /// </summary> 
	public class ReplaceXmlAttributeType : CustomElementBase
	{
		/// <summary>
		/// created without defined name
		/// </summary>
		public ReplaceXmlAttributeType():base("ReplaceXmlAttributeType",ClassNameEnumeration.ReplaceXmlAttributeType)
		{
			_attributeList = new ReplaceXmlAttributeTypeAttributeList();
		}
	
		/// <summary>
		/// created with defined name.
		/// </summary>
		public ReplaceXmlAttributeType(ListElementInfos elementInfos):base(elementInfos,ClassNameEnumeration.ReplaceXmlAttributeType)
		{
			// Both constructors set up the same attribute list, so an element reads the same
			// attributes whichever way it was created.
			_attributeList = new ReplaceXmlAttributeTypeAttributeList();

			// Only the constructor that takes element info creates the text value, using the
			// list's default value and usage. The parameterless constructor leaves _value unset.
			_value = new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
		}

		// properties --------------------------------------------------------
		public ReplaceXmlAttributeTypeAttributeList Attributes
		{
			get {return (ReplaceXmlAttributeTypeAttributeList)_attributeList;}
			set {_attributeList = value;}
		}
	}
}
