/*
 * Typed list of Memory1Type elements under a parent element. The constructor registers one element
 * description built from the caller's element name, default value and usage, and every accessor
 * casts base list entries to Memory1Type.
 */
using System.Windows.Forms;


namespace XmlLib
{
	#region New Nodelist Class Memory1Type

	/// <summary/>
	public class Memory1TypeList: CustomListBase
	{
		private CustomListElementInfos _listElementInfo;
		
		public Memory1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent): base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Memory1Type, sElementName, typeof(Memory1Type), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}

		/// <summary/>
		public Memory1Type First
		{
			// Reads entry 0 with no emptiness check, so the list must hold at least one element.
			get { return (Memory1Type) _list[0]; }
		}

		/// <summary/>
		public Memory1Type this[int i]
		{
			get { return (Memory1Type) _list[i]; }
		}

		/// <summary/>
		public Memory1Type AddNewMemory()
		{
			Memory1Type newElement = (Memory1Type) AddNewObject(_listElementInfo.ElementName);
			return newElement;
		}

		/// <summary/>
		public Memory1Type NewMemory()
		{
			return (Memory1Type) NewObject(_listElementInfo.ElementName);
		}
	}

	#endregion
}
