 
namespace XmlLib
{
	#region Element class ParameterBlockRename2Type

	/// <summary>
	/// Class for element ParameterBlockRename
	/// </summary>
	public class ParameterBlockRename2Type: CustomElementBase
	{
		/// <summary/>
		public ParameterBlockRename2Type():base("ParameterBlockRename2Type", ClassNameEnumeration.ParameterBlockRename2Type)
		{
		}
		
		/// <summary>Constructor for the "AddNew()"-member functions that are used by the generated subclasses.</summary>
		/// <param name="elementInfos">Infos to initialize the base class</param>
		public ParameterBlockRename2Type(ListElementInfos elementInfos): base(elementInfos, ClassNameEnumeration.ParameterBlockRename2Type)
		{
			// The value attribute is typed ParameterBlockRename_t. The parameterless constructor
			// creates no value.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterBlockRename_t");
		}
  }

	#endregion
}
