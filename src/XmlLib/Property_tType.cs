/*
 * Models 'Property_tType' elements, which carry three unsigned-int attributes and, when built from
 * list infos, a "value" string attribute. The list class registers one element info and hands out
 * typed Property_tType instances. Property_tTypeAttributeList owns the three attribute objects and
 * puts them into _alAttributes in a fixed order, ObjectIndex, PropertyId, Index. Each element
 * constructor creates a fresh attribute list, so elements never share attribute objects.
 */
using System;
using System.Collections;

namespace XmlLib
{
	#region List management classes


	/// <summary>
	/// List class for 'Property_tType'.
	/// </summary>

	public class Property_tTypeList : CustomListBase
	{
		/// <summary>
		/// Set once in the constructor; the add and new methods read its ElementName.
		/// </summary>
		private CustomListElementInfos _listElementInfo;


		#region Constructor


		public Property_tTypeList(System.String sElementName, System.String sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Property_tType, sElementName, typeof(Property_tType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}


		#endregion



		public Property_tType First 
		{
			get {
				// No count check before reading slot 0.
				return (Property_tType)_list[0];   
			}
		}

		public Property_tType this[int i] 
		{
			get {return (Property_tType)_list[i]; }
		}
	
	
		#region List management


		public Property_tType AddNewProperty_t()
		{
			// The cast holds as long as the base creates the type registered in the constructor.
			Property_tType _Property_tType = (XmlLib.Property_tType) AddNewObject(_listElementInfo.ElementName);
		
			return _Property_tType;
		}

		public Property_tType NewProperty_t()
		{
			return (XmlLib.Property_tType) NewObject(_listElementInfo.ElementName);
		}

		#endregion

    } // End of Property_tType list class

	#endregion




	#region Attribute list classes

    #region Class declaration Property_tTypeAttributeList

	/// <summary>
	/// AtributeList class for 'Property_tType'.
	/// </summary>

	public class Property_tTypeAttributeList : AttributeList
	{
		// Attribute members
		XmlAttribUnsignedInt _attrObjectIndex = new XmlAttribUnsignedInt("ObjectIndex", "", XmlElementUsage.Required, "xs:unsignedInt");		
		/// <summary>
		/// Required with an empty default, like ObjectIndex, so a value has to come from the input
		/// rather than from a default.
		/// </summary>
		XmlAttribUnsignedInt _attrPropertyId = new XmlAttribUnsignedInt("PropertyId", "", XmlElementUsage.Required, "xs:unsignedInt");		
		/// <summary>
		/// The only attribute here with a default: usage Default and default text "0".
		/// </summary>
		XmlAttribUnsignedInt _attrIndex = new XmlAttribUnsignedInt("Index", "0", XmlElementUsage.Default, "xs:unsignedInt");		


		/// <summary>
		/// The capacity of 3 matches the three attributes; the add order is the order _alAttributes
		/// holds them in.
		/// </summary>
		public Property_tTypeAttributeList()
		{
			_alAttributes = new ArrayList(3);
			_alAttributes.Add(_attrObjectIndex);			
			_alAttributes.Add(_attrPropertyId);			
			_alAttributes.Add(_attrIndex);			
		}


		#region Attribute access


		public XmlAttribUnsignedInt ObjectIndex
		{
			get { return _attrObjectIndex; }
			// Replaces only the field; _alAttributes still holds the object added in the
			// constructor. The same holds for the PropertyId and Index setters.
			set	{_attrObjectIndex = value;}
		}


		public XmlAttribUnsignedInt PropertyId
		{
			get { return _attrPropertyId; }
			set	{_attrPropertyId = value;}
		}


		public XmlAttribUnsignedInt Index
		{
			get { return _attrIndex; }
			set	{_attrIndex = value;}
		}


		#endregion
	}


	#endregion
	#endregion


	#region Class declaration Property_tType

	/// <summary>
	/// Class for 'Property_tType'.
	/// </summary>

	public class Property_tType : CustomElementBase
	{

		#region Constructors


		/// <summary>
		/// The attribute list is built before any other work so that Attributes can cast
		/// _attributeList right after construction.
		/// </summary>
		public Property_tType() : base("Property_tType", ClassNameEnumeration.Property_tType)
        {
			// Build attribute lists
			_attributeList = new Property_tTypeAttributeList();
		}

		public Property_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.Property_tType)
		{
			// Build attribute lists
			_attributeList = new Property_tTypeAttributeList();
			// Runs after the attribute list is created; default and usage come from the list
			// element info, with "complexType" as schema type string.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
		}

		#endregion


		#region Attribute access

		public Property_tTypeAttributeList Attributes
		{
			// The cast throws if _attributeList holds another AttributeList type; the setter below
			// accepts only Property_tTypeAttributeList, so values assigned through it keep the
			// cast valid.
			get {return (Property_tTypeAttributeList)_attributeList;}
			set {_attributeList = value;}
		}


		#endregion


		#region Element access



		#endregion



	} // End of Property_tType class


	#endregion

} // End of XmlLib namespace
