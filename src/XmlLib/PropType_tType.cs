/*
 * Defines the list and element classes for 'PropType_tType'. The list constructor registers one
 * CustomListElementInfos that binds the element name, the concrete type, its default value and its
 * usage. Every later typed call (First, the indexer, AddNewPropType_t, NewPropType_t) casts the
 * base list's objects to PropType_tType. The element class can be built bare or from list element
 * infos; only the second path creates its "value" attribute.
 */
using System;

namespace XmlLib
{
	#region List management classes


	/// <summary>
	/// List class for 'PropType_tType'.
	/// </summary>

	public class PropType_tTypeList : CustomListBase
	{
		/// <summary>
		/// Set once in the constructor and read by both factory methods, so they all resolve
		/// through the same element name.
		/// </summary>
		private CustomListElementInfos _listElementInfo;


		#region Constructor


		public PropType_tTypeList(System.String sElementName, System.String sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)
		{
			// The default value and usage given here are later copied into each element's "value"
			// attribute by the PropType_tType(ListElementInfos) constructor.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.PropType_tType, sElementName, typeof(PropType_tType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}


		#endregion



		public PropType_tType First 
		{
			get {
				// Reads slot 0 with no count check, so callers must know the list already holds an
				// element.
				return (PropType_tType)_list[0];   
			}
		}

		public PropType_tType this[int i] 
		{
			get {return (PropType_tType)_list[i]; }
		}
	
	
		#region List management


		public PropType_tType AddNewPropType_t()
		{
			// The cast assumes the base creates the type registered under this name, which the
			// constructor set to PropType_tType.
			PropType_tType _PropType_tType = (XmlLib.PropType_tType) AddNewObject(_listElementInfo.ElementName);
		
			return _PropType_tType;
		}

		public PropType_tType NewPropType_t()
		{
			return (XmlLib.PropType_tType) NewObject(_listElementInfo.ElementName);
		}

		#endregion

    } // End of PropType_tType list class

	#endregion




	#region Class declaration PropType_tType

	/// <summary>
	/// Class for 'PropType_tType'.
	/// </summary>

	public class PropType_tType : CustomElementBase
	{

		#region Constructors


		public PropType_tType() : base("PropType_tType", ClassNameEnumeration.PropType_tType)
        {
		}

		public PropType_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.PropType_tType)
		{
			// The parameterless constructor has no element infos and does not assign _value; only
			// this path gets the default and usage from the list.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		#endregion



	} // End of PropType_tType class


	#endregion

} // End of XmlLib namespace
