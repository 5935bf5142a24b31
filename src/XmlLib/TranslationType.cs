/*
 * Models 'TranslationType' elements, each carrying two required string attributes, AttributeName
 * and Text. The list class registers one element info and casts base list objects to
 * TranslationType. TranslationTypeAttributeList holds the two attribute objects and adds them to
 * _alAttributes in the order AttributeName, Text. Each element constructor gives the element its
 * own new attribute list, and the list-driven one also creates the "value" attribute.
 */
using System;
using System.Collections;

namespace XmlLib
{
	#region List management classes


	/// <summary>
	/// List class for 'TranslationType'.
	/// </summary>

	public class TranslationTypeList : CustomListBase
	{
		/// <summary>
		/// Set once in the constructor and read by both factory methods.
		/// </summary>
		private CustomListElementInfos _listElementInfo;


		#region Constructor


		public TranslationTypeList(System.String sElementName, System.String sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.TranslationType, sElementName, typeof(TranslationType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}


		#endregion



		public TranslationType First 
		{
			get {
				// Reads index 0 without checking the count.
				return (TranslationType)_list[0];   
			}
		}

		public TranslationType this[int i] 
		{
			get {return (TranslationType)_list[i]; }
		}
	
	
		#region List management


		public TranslationType AddNewTranslation()
		{
			// The cast depends on the base creating the TranslationType registered under this
			// name.
			TranslationType _TranslationType = (XmlLib.TranslationType) AddNewObject(_listElementInfo.ElementName);
		
			return _TranslationType;
		}

		public TranslationType NewTranslation()
		{
			return (XmlLib.TranslationType) NewObject(_listElementInfo.ElementName);
		}

		#endregion

    } // End of TranslationType list class

	#endregion




	#region Attribute list classes

    #region Class declaration TranslationTypeAttributeList

	/// <summary>
	/// AtributeList class for 'TranslationType'.
	/// </summary>

	public class TranslationTypeAttributeList : AttributeList
	{
		// Attribute members
		XmlAttribString _attrAttributeName = new XmlAttribString("AttributeName", "", XmlElementUsage.Required, "xs:string");		
		/// <summary>
		/// Required with an empty default and schema type "xs:string", like AttributeName, so both
		/// values must come from the input.
		/// </summary>
		XmlAttribString _attrText = new XmlAttribString("Text", "", XmlElementUsage.Required, "xs:string");		


		public TranslationTypeAttributeList()
		{
			// The capacity matches the two attributes; the adds fix their order in _alAttributes.
			_alAttributes = new ArrayList(2);
			_alAttributes.Add(_attrAttributeName);			
			_alAttributes.Add(_attrText);			
		}


		#region Attribute access


		public XmlAttribString AttributeName
		{
			get { return _attrAttributeName; }
			// Swaps only the field; _alAttributes keeps the object added in the constructor. The
			// Text setter behaves the same way.
			set	{_attrAttributeName = value;}
		}


		public XmlAttribString Text
		{
			get { return _attrText; }
			set	{_attrText = value;}
		}


		#endregion
	}


	#endregion

	#endregion


	#region Class declaration TranslationType

	/// <summary>
	/// Class for 'TranslationType'.
	/// </summary>

	public class TranslationType : CustomElementBase
	{

		#region Constructors


		public TranslationType() : base("TranslationType", ClassNameEnumeration.TranslationType)
        {
			// Build attribute lists
			_attributeList = new TranslationTypeAttributeList();
		}

		public TranslationType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.TranslationType)
		{
			// Build attribute lists
			_attributeList = new TranslationTypeAttributeList();
			// Runs after the attribute list is built; default and usage come from the list infos.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		#endregion


		#region Attribute access

		public TranslationTypeAttributeList Attributes
		{
			// Throws if _attributeList holds another AttributeList type; the setter accepts only
			// TranslationTypeAttributeList.
			get {return (TranslationTypeAttributeList)_attributeList;}
			set {_attributeList = value;}
		}


		#endregion


		#region Element access



		#endregion



	} // End of TranslationType class


	#endregion

} // End of XmlLib namespace
