/*
 * Models 'TypeArrayType' elements with two required attributes: a Count held as a string and a
 * reference id of type XmlAttribRefId with schema type "IDREF". The list class registers one
 * element info and casts base list objects to TypeArrayType. The attribute list adds both
 * attributes to _alAttributes in the order Count, ParmeterTypeRefId. Every element constructor
 * creates its own attribute list.
 */
using System;
using System.Collections;

namespace XmlLib
{
	#region List management classes


	/// <summary>
	/// List class for 'TypeArrayType'.
	/// </summary>

	public class TypeArrayTypeList : CustomListBase
	{
		/// <summary>
		/// Assigned in the constructor; AddNewTypeArray and NewTypeArray read its ElementName.
		/// </summary>
		private CustomListElementInfos _listElementInfo;


		#region Constructor


		public TypeArrayTypeList(System.String sElementName, System.String sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.TypeArrayType, sElementName, typeof(TypeArrayType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}


		#endregion



		public TypeArrayType First 
		{
			get {
				// No count check before reading index 0.
				return (TypeArrayType)_list[0];   
			}
		}

		public TypeArrayType this[int i] 
		{
			get {return (TypeArrayType)_list[i]; }
		}
	
	
		#region List management


		public TypeArrayType AddNewTypeArray()
		{
			// The cast holds only if the base creates the TypeArrayType registered under this
			// name.
			TypeArrayType _TypeArrayType = (XmlLib.TypeArrayType) AddNewObject(_listElementInfo.ElementName);
		
			return _TypeArrayType;
		}

		public TypeArrayType NewTypeArray()
		{
			return (XmlLib.TypeArrayType) NewObject(_listElementInfo.ElementName);
		}

		#endregion

    } // End of TypeArrayType list class

	#endregion




	#region Attribute list classes

    #region Class declaration TypeArrayTypeAttributeList

	/// <summary>
	/// AtributeList class for 'TypeArrayType'.
	/// </summary>

	public class TypeArrayTypeAttributeList : AttributeList
	{
		// Attribute members
		XmlAttribString _attrCount = new XmlAttribString("Count", "", XmlElementUsage.Required, "");
		/// <summary>
		/// Required and typed as XmlAttribRefId with schema type "IDREF". Count above is a required
		/// string with an empty schema type string, so it is not parsed as a number here.
		/// </summary>
		XmlAttribRefId _attrParmeterTypeRefId = new XmlAttribRefId("ParmeterTypeRefId", "", XmlElementUsage.Required, "IDREF");


		public TypeArrayTypeAttributeList()
		{
			// Two slots for the two attributes; the adds set their order in _alAttributes.
			_alAttributes = new ArrayList(2);
			_alAttributes.Add(_attrCount);
			_alAttributes.Add(_attrParmeterTypeRefId);
		}


		#region Attribute access


		public XmlAttribString Count
		{
			get { return _attrCount; }
			// Replaces the field only; _alAttributes still refers to the object added in the
			// constructor. The ParmeterTypeRefId setter works the same way.
			set	{_attrCount = value;}
		}


		public XmlAttribRefId ParmeterTypeRefId
		{
			get { return _attrParmeterTypeRefId; }
			set	{_attrParmeterTypeRefId = value;}
		}


		#endregion
	}


	#endregion
	#endregion


	#region Class declaration TypeArrayType

	/// <summary>
	/// Class for 'TypeArrayType'.
	/// </summary>

	public class TypeArrayType : CustomElementBase
	{

		#region Constructors


		public TypeArrayType() : base("TypeArrayType", ClassNameEnumeration.TypeArrayType)
        {
			// Build attribute lists
			_attributeList = new TypeArrayTypeAttributeList();
		}

		public TypeArrayType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.TypeArrayType)
		{
			// Build attribute lists
			_attributeList = new TypeArrayTypeAttributeList();
			// Default and usage come from the list infos, and the attribute list is built first.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		#endregion


		#region Attribute access

		public TypeArrayTypeAttributeList Attributes
		{
			// The cast throws for any other AttributeList subtype; the setter accepts only
			// TypeArrayTypeAttributeList.
			get {return (TypeArrayTypeAttributeList)_attributeList;}
			set {_attributeList = value;}
		}


		#endregion


		#region Element access



		#endregion



	} // End of TypeArrayType class


	#endregion

} // End of XmlLib namespace
