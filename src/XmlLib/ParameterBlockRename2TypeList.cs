/*
 * Typed list of ParameterBlockRename2Type elements under a parent element. The constructor
 * registers one element description from the caller's element name, default value and usage, and
 * the accessors cast base list entries to ParameterBlockRename2Type.
 */
namespace XmlLib
{
	#region New Nodelist Class ParameterBlockRename2Type

	/// <summary/>
	public class ParameterBlockRename2TypeList: CustomListBase
	{
		private CustomListElementInfos _listElementInfo;
		
		public ParameterBlockRename2TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent): base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlockRename2Type, sElementName, typeof(ParameterBlockRename2Type), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}

		/// <summary/>
		public ParameterBlockRename2Type First
		{
			// Returns entry 0 without checking the count, so callers need a non-empty list.
			get { return (ParameterBlockRename2Type) _list[0]; }
		}

		/// <summary/>
		public ParameterBlockRename2Type this[int i]
		{
			get { return (ParameterBlockRename2Type) _list[i]; }
		}

		/// <summary/>
		public ParameterBlockRename2Type AddNewParameterBlockRename()
		{
			// Uses the element name registered in the constructor, so the lookup matches that
			// registration.
			ParameterBlockRename2Type newElement = (ParameterBlockRename2Type) AddNewObject(_listElementInfo.ElementName);
			return newElement;
		}

		/// <summary/>
		public ParameterBlockRename2Type NewParameterBlockRename()
		{
			return (ParameterBlockRename2Type) NewObject(_listElementInfo.ElementName);
		}
	}

	#endregion
}
