/*
 * Models 'TypeEibFloatType' elements with four attributes: a required Size string, optional
 * minInclusive and maxInclusive strings, and an IntelOrderSwap boolean of usage Default. The list
 * class registers one element info and casts base list objects to TypeEibFloatType. The attribute
 * list adds the four attributes to _alAttributes in the order Size, minInclusive, maxInclusive,
 * IntelOrderSwap. Each element gets a new attribute list in both constructors.
 */
using System;
using System.Collections;

namespace XmlLib
{
	#region List management classes


	/// <summary>
	/// List class for 'TypeEibFloatType'.
	/// </summary>

	public class TypeEibFloatTypeList : CustomListBase
	{
		/// <summary>
		/// Written once in the constructor and read by both factory methods.
		/// </summary>
		private CustomListElementInfos _listElementInfo;


		#region Constructor


		public TypeEibFloatTypeList(System.String sElementName, System.String sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.TypeEibFloatType, sElementName, typeof(TypeEibFloatType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}


		#endregion



		public TypeEibFloatType First 
		{
			get {
				// Slot 0 is read with no count check.
				return (TypeEibFloatType)_list[0];   
			}
		}

		public TypeEibFloatType this[int i] 
		{
			get {return (TypeEibFloatType)_list[i]; }
		}
	
	
		#region List management


		public TypeEibFloatType AddNewTypeEibFloat()
		{
			// The cast assumes the base creates the TypeEibFloatType registered for this name.
			TypeEibFloatType _TypeEibFloatType = (XmlLib.TypeEibFloatType) AddNewObject(_listElementInfo.ElementName);
		
			return _TypeEibFloatType;
		}

		public TypeEibFloatType NewTypeEibFloat()
		{
			return (XmlLib.TypeEibFloatType) NewObject(_listElementInfo.ElementName);
		}

		#endregion

    } // End of TypeEibFloatType list class

	#endregion




	#region Attribute list classes

    #region Class declaration TypeEibFloatTypeAttributeList

	/// <summary>
	/// AtributeList class for 'TypeEibFloatType'.
	/// </summary>

	public class TypeEibFloatTypeAttributeList : AttributeList
	{
		// Attribute members
        XmlAttribString _attrSize = new XmlAttribString("Size", "", XmlElementUsage.Required, "");
        /// <summary>
        /// The bounds are optional strings, so they are not parsed as numbers here. The default of
        /// "false" applies only to IntelOrderSwap, which is Default.
        /// </summary>
        XmlAttribString _attrminInclusive = new XmlAttribString("minInclusive", "", XmlElementUsage.Optional, "xs:string");
        /// <summary>
        /// Optional with an empty default and schema type "xs:string", like minInclusive above.
        /// </summary>
        XmlAttribString _attrmaxInclusive = new XmlAttribString("maxInclusive", "", XmlElementUsage.Optional, "xs:string");
        /// <summary>
        /// Default text "false" under schema type "xs:boolean"; it is the only attribute here with
        /// a non-empty default.
        /// </summary>
        XmlAttribBoolean _attrIntelOrderSwap = new XmlAttribBoolean("IntelOrderSwap", "false", XmlElementUsage.Default, "xs:boolean");


		public TypeEibFloatTypeAttributeList()
		{
			// Capacity 4 matches the four attributes; the adds fix their order in _alAttributes.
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
			// Replaces only the field, so _alAttributes keeps the original object; the other three
			// setters behave the same way.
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


        /// <summary>
        /// Typed as XmlAttribBoolean, unlike the three string attributes.
        /// </summary>
        public XmlAttribBoolean IntelOrderSwap
		{
			get { return _attrIntelOrderSwap; }
			set	{_attrIntelOrderSwap = value;}
		}


		#endregion
	}


	#endregion
	#endregion


	#region Class declaration TypeEibFloatType

	/// <summary>
	/// Class for 'TypeEibFloatType'.
	/// </summary>

	public class TypeEibFloatType : CustomElementBase
	{

		#region Constructors


		public TypeEibFloatType() : base("TypeEibFloatType", ClassNameEnumeration.TypeEibFloatType)
        {
			// Build attribute lists
			_attributeList = new TypeEibFloatTypeAttributeList();
		}

		public TypeEibFloatType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.TypeEibFloatType)
		{
			// Build attribute lists
			_attributeList = new TypeEibFloatTypeAttributeList();
			// Runs after the attribute list exists; default and usage come from the list infos.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		#endregion


		#region Attribute access

		public TypeEibFloatTypeAttributeList Attributes
		{
			// Throws if _attributeList holds another AttributeList subtype; the setter accepts
			// only TypeEibFloatTypeAttributeList.
			get {return (TypeEibFloatTypeAttributeList)_attributeList;}
			set {_attributeList = value;}
		}


		#endregion


		#region Element access



		#endregion



	} // End of TypeEibFloatType class


	#endregion

} // End of XmlLib namespace
