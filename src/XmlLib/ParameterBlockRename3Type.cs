 
namespace XmlLib
{
	#region Element class ParameterBlockRename3Type

	/// <summary>
	/// Class for element ParameterBlockRename
	/// </summary>
	public class ParameterBlockRename3Type: CustomElementBase
	{
		/// <summary/>
		public ParameterBlockRename3Type():base("ParameterBlockRename3Type", ClassNameEnumeration.ParameterBlockRename3Type)
		{
		}
		
		/// <summary>Constructor for the "AddNew()"-member functions that are used by the generated subclasses.</summary>
		/// <param name="elementInfos">Infos to initialize the base class</param>
		public ParameterBlockRename3Type(ListElementInfos elementInfos): base(elementInfos, ClassNameEnumeration.ParameterBlockRename3Type)
		{
			// The value is typed ParameterBlockRename_t, the same as the 2 and 4 variants. Only
			// the list-driven constructor sets it.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterBlockRename_t");
		}
  }

	#endregion
}
