 
namespace XmlLib
{
	#region Element class ParameterBlockRename4Type

	/// <summary>
	/// Class for element ParameterBlockRename
	/// </summary>
	public class ParameterBlockRename4Type: CustomElementBase
	{
		/// <summary/>
		public ParameterBlockRename4Type():base("ParameterBlockRename4Type", ClassNameEnumeration.ParameterBlockRename4Type)
		{
		}
		
		/// <summary>Constructor for the "AddNew()"-member functions that are used by the generated subclasses.</summary>
		/// <param name="elementInfos">Infos to initialize the base class</param>
		public ParameterBlockRename4Type(ListElementInfos elementInfos): base(elementInfos, ClassNameEnumeration.ParameterBlockRename4Type)
		{
			// The value is typed ParameterBlockRename_t, and only this constructor creates it.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterBlockRename_t");
		}
  }

	#endregion
}
