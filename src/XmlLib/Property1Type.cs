 
namespace XmlLib
{
	#region Element class Property1Type

	/// <summary>
	/// Class for element Property
	/// </summary>
	public class Property1Type: CustomElementBase
	{
        #region AttributeList & Attributes
				/// <summary/>
		public Property1Type():base("Property1Type", ClassNameEnumeration.Property1Type)
		{
			// The parameterless constructor leaves _value unset.
			_attributeList = new Property1TypeAttributeList();
		}
		
		/// <summary>Constructor for the "AddNew()"-member functions that are used by the generated subclasses.</summary>
		/// <param name="elementInfos">Infos to initialize the base class</param>
		public Property1Type(ListElementInfos elementInfos): base(elementInfos, ClassNameEnumeration.Property1Type)
		{
			// The list-driven constructor also creates the text value from the list's default and
			// usage.
			_attributeList = new Property1TypeAttributeList();
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
        
        /// <summary/>
		public Property1TypeAttributeList Attributes
		{
			get { return (Property1TypeAttributeList) _attributeList; }
			set { _attributeList = value; }
		}
		#endregion
  }

	#endregion
}
