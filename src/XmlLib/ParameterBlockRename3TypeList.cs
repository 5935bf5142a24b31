/*
 * Typed list of ParameterBlockRename3Type elements under a parent element. The constructor
 * registers one element description from the caller's element name, default value and usage, and
 * the accessors cast base list entries to ParameterBlockRename3Type.
 */
namespace XmlLib
{
	#region New Nodelist Class ParameterBlockRename3Type

	/// <summary/>
	public class ParameterBlockRename3TypeList: CustomListBase
	{
		private CustomListElementInfos _listElementInfo;
		
		public ParameterBlockRename3TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent): base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlockRename3Type, sElementName, typeof(ParameterBlockRename3Type), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}

		/// <summary/>
		public ParameterBlockRename3Type First
		{
			// Returns entry 0 without checking the count, so callers need a non-empty list.
			get { return (ParameterBlockRename3Type) _list[0]; }
		}

		/// <summary/>
		public ParameterBlockRename3Type this[int i]
		{
			get { return (ParameterBlockRename3Type) _list[i]; }
		}

		/// <summary/>
		public ParameterBlockRename3Type AddNewParameterBlockRename()
		{
			// Uses the element name registered in the constructor, so the lookup matches that
			// registration.
			ParameterBlockRename3Type newElement = (ParameterBlockRename3Type) AddNewObject(_listElementInfo.ElementName);
			return newElement;
		}

		/// <summary/>
		public ParameterBlockRename3Type NewParameterBlockRename()
		{
			return (ParameterBlockRename3Type) NewObject(_listElementInfo.ElementName);
		}
	}

	#endregion
}
