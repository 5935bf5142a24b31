using System;
 
namespace XmlLib
{
	#region Element class Memory1Type

	/// <summary>
	/// Class for element Memory
	/// </summary>
	public class Memory1Type: CustomElementBase
	{
        #region AttributeList & Attributes
				/// <summary/>
		public Memory1Type():base("Memory1Type", ClassNameEnumeration.Memory1Type)
		{
			// The parameterless constructor sets only the attribute list and leaves _value alone.
			_attributeList = new Memory1TypeAttributeList();
		}
		
		/// <summary>Constructor for the "AddNew()"-member functions that are used by the generated subclasses.</summary>
		/// <param name="elementInfos">Infos to initialize the base class</param>
		public Memory1Type(ListElementInfos elementInfos): base(elementInfos, ClassNameEnumeration.Memory1Type)
		{
			// The list-driven constructor also creates the element's text value. It takes its
			// default and usage from the list's element info.
			_attributeList = new Memory1TypeAttributeList();
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
        
        /// <summary/>
		public Memory1TypeAttributeList Attributes
		{
			get { return (Memory1TypeAttributeList) _attributeList; }
			set { _attributeList = value; }
		}
		#endregion
  }

	#endregion
}
