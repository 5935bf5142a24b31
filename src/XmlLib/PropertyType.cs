/*
 * Defines the list and element classes for 'PropertyType'. The list registers a single element
 * info (name, type, default, usage) in its constructor and exposes stored items through typed
 * casts. New items come either from AddNewProperty or from NewProperty, which pass the registered
 * element name to the base. An element built from list infos gets a "value" string attribute whose
 * schema type string is "Property_t".
 */
using System;

namespace XmlLib
{
	#region List management classes


	/// <summary>
	/// List class for 'PropertyType'.
	/// </summary>

	public class PropertyTypeList : CustomListBase
	{
		/// <summary>
		/// Written once by the constructor and shared by AddNewProperty and NewProperty, so both
		/// use the same element name.
		/// </summary>
		private CustomListElementInfos _listElementInfo;


		#region Constructor


		public PropertyTypeList(System.String sElementName, System.String sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.PropertyType, sElementName, typeof(PropertyType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}


		#endregion



		public PropertyType First 
		{
			get {
				// Index 0 is read without checking the count; the list must be non-empty.
				return (PropertyType)_list[0];   
			}
		}

		public PropertyType this[int i] 
		{
			get {return (PropertyType)_list[i]; }
		}
	
	
		#region List management


		public PropertyType AddNewProperty()
		{
			// Relies on the base creating the PropertyType registered for this element name; a
			// different type would make the cast throw.
			PropertyType _PropertyType = (XmlLib.PropertyType) AddNewObject(_listElementInfo.ElementName);
		
			return _PropertyType;
		}

		public PropertyType NewProperty()
		{
			return (XmlLib.PropertyType) NewObject(_listElementInfo.ElementName);
		}

		#endregion

    } // End of PropertyType list class

	#endregion


	#region Class declaration PropertyType

	/// <summary>
	/// Class for 'PropertyType'.
	/// </summary>

	public class PropertyType : CustomElementBase
	{

		#region Constructors


		public PropertyType() : base("PropertyType", ClassNameEnumeration.PropertyType)
        {
		}

		public PropertyType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.PropertyType)
		{
			// Default value and usage come from the list's element info; the bare constructor
			// skips this and leaves _value unassigned here.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "Property_t");
		}

		#endregion



	} // End of PropertyType class


	#endregion

} // End of XmlLib namespace
