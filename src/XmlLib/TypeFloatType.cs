/*
 * Models 'TypeFloatType' elements with the same four-attribute shape as the EIB float type: a
 * required Size string, optional minInclusive and maxInclusive strings, and an IntelOrderSwap
 * boolean with default "false". The list class registers one element info and casts base list
 * objects to TypeFloatType. The attribute list adds the four attributes to _alAttributes in fixed
 * order, and each element constructor creates its own attribute list.
 */
using System;
using System.Collections;

namespace XmlLib
{
	#region List management classes


	/// <summary>
	/// List class for 'TypeFloatType'.
	/// </summary>

	public class TypeFloatTypeList : CustomListBase
	{
		/// <summary>
		/// Set once in the constructor and read by AddNewTypeFloat and NewTypeFloat.
		/// </summary>
		private CustomListElementInfos _listElementInfo;


		#region Constructor


		public TypeFloatTypeList(System.String sElementName, System.String sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.TypeFloatType, sElementName, typeof(TypeFloatType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}


		#endregion



		public TypeFloatType First 
		{
			get {
				// No count check before reading index 0.
				return (TypeFloatType)_list[0];   
			}
		}

		public TypeFloatType this[int i] 
		{
			get {return (TypeFloatType)_list[i]; }
		}
	
	
		#region List management


		public TypeFloatType AddNewTypeFloat()
		{
			// The cast relies on the base creating the TypeFloatType registered for this element
			// name.
			TypeFloatType _TypeFloatType = (XmlLib.TypeFloatType) AddNewObject(_listElementInfo.ElementName);
		
			return _TypeFloatType;
		}

		public TypeFloatType NewTypeFloat()
		{
			return (XmlLib.TypeFloatType) NewObject(_listElementInfo.ElementName);
		}

		#endregion

    } // End of TypeFloatType list class

	#endregion




	#region Attribute list classes

    #region Class declaration TypeFloatTypeAttributeList

	/// <summary>
	/// AtributeList class for 'TypeFloatType'.
	/// </summary>

	public class TypeFloatTypeAttributeList : AttributeList
	{
		// Attribute members
        XmlAttribString _attrSize = new XmlAttribString("Size", "", XmlElementUsage.Required, "");
        /// <summary>
        /// The bounds are strings with empty defaults and Optional usage, so nothing here checks
        /// that the minimum is below the maximum.
        /// </summary>
        XmlAttribString _attrminInclusive = new XmlAttribString("minInclusive", "", XmlElementUsage.Optional, "xs:string");
        XmlAttribString _attrmaxInclusive = new XmlAttribString("maxInclusive", "", XmlElementUsage.Optional, "xs:string");
        /// <summary>
        /// Usage Default with default text "false", so the attribute has a value even when the
        /// input omits it.
        /// </summary>
        XmlAttribBoolean _attrIntelOrderSwap = new XmlAttribBoolean("IntelOrderSwap", "false", XmlElementUsage.Default, "xs:boolean");


		public TypeFloatTypeAttributeList()
		{
			// Four slots for four attributes; the adds set their order in _alAttributes.
			_alAttributes = new ArrayList(4);
			_alAttributes.Add(_attrSize);
			_alAttributes.Add(_attrminInclusive);
			_alAttributes.Add(_attrmaxInclusive);
			_alAttributes.Add(_attrIntelOrderSwap);
		}


		#region Attribute access


        public XmlAttribString Size
		{
			get { return _attrSize; }
			// Swaps only the field; _alAttributes still holds the object added in the constructor,
			// and the other setters behave alike.
			set	{_attrSize = value;}
		}


        public XmlAttribString minInclusive
		{
			get { return _attrminInclusive; }
			set	{_attrminInclusive = value;}
		}


        public XmlAttribString maxInclusive
		{
			get { return _attrmaxInclusive; }
			set	{_attrmaxInclusive = value;}
		}


        public XmlAttribBoolean IntelOrderSwap
		{
			get { return _attrIntelOrderSwap; }
			set	{_attrIntelOrderSwap = value;}
		}


		#endregion
	}


	#endregion
	#endregion


	#region Class declaration TypeFloatType

	/// <summary>
	/// Class for 'TypeFloatType'.
	/// </summary>

	public class TypeFloatType : CustomElementBase
	{

		#region Constructors


		public TypeFloatType() : base("TypeFloatType", ClassNameEnumeration.TypeFloatType)
        {
			// Build attribute lists
			_attributeList = new TypeFloatTypeAttributeList();
		}

		public TypeFloatType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.TypeFloatType)
		{
			// Build attribute lists
			_attributeList = new TypeFloatTypeAttributeList();
			// Default and usage come from the list infos, after the attribute list is built.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		#endregion


		#region Attribute access

		public TypeFloatTypeAttributeList Attributes
		{
			// The cast throws for any other AttributeList subtype; the setter takes only
			// TypeFloatTypeAttributeList.
			get {return (TypeFloatTypeAttributeList)_attributeList;}
			set {_attributeList = value;}
		}


		#endregion


		#region Element access



		#endregion



	} // End of TypeFloatType class


	#endregion

} // End of XmlLib namespace
