/*
 * Typed list of ParameterBlockRename4Type elements under a parent element. The constructor
 * registers one element description from the caller's element name, default value and usage, and
 * the accessors cast base list entries to ParameterBlockRename4Type.
 */
namespace XmlLib
{
	#region New Nodelist Class ParameterBlockRename4Type

	/// <summary/>
	public class ParameterBlockRename4TypeList: CustomListBase
	{
		private CustomListElementInfos _listElementInfo;
		
		public ParameterBlockRename4TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent): base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlockRename4Type, sElementName, typeof(ParameterBlockRename4Type), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}

		/// <summary/>
		public ParameterBlockRename4Type First
		{
			// Returns entry 0 without checking the count, so callers need a non-empty list.
			get { return (ParameterBlockRename4Type) _list[0]; }
		}

		/// <summary/>
		public ParameterBlockRename4Type this[int i]
		{
			get { return (ParameterBlockRename4Type) _list[i]; }
		}

		/// <summary/>
		public ParameterBlockRename4Type AddNewParameterBlockRename()
		{
			// Uses the element name registered in the constructor, so the lookup matches that
			// registration.
			ParameterBlockRename4Type newElement = (ParameterBlockRename4Type) AddNewObject(_listElementInfo.ElementName);
			return newElement;
		}

		/// <summary/>
		public ParameterBlockRename4Type NewParameterBlockRename()
		{
			return (ParameterBlockRename4Type) NewObject(_listElementInfo.ElementName);
		}
	}

	#endregion
}
