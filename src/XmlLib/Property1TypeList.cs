/*
 * Typed list of Property1Type elements under a parent element. The constructor registers one
 * element description built from the caller's element name, default value and usage, and the
 * accessors cast base list entries to Property1Type.
 */
using System.Windows.Forms;


namespace XmlLib
{
	#region New Nodelist Class Property1Type

	/// <summary/>
	public class Property1TypeList: CustomListBase
	{
		private CustomListElementInfos _listElementInfo;
		
		public Property1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent): base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Property1Type, sElementName, typeof(Property1Type), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}

		/// <summary/>
		public Property1Type First
		{
			// Reads entry 0 with no count check, so First needs a non-empty list.
			get { return (Property1Type) _list[0]; }
		}

		/// <summary/>
		public Property1Type this[int i]
		{
			get { return (Property1Type) _list[i]; }
		}

		/// <summary/>
		public Property1Type AddNewProperty()
		{
			Property1Type newElement = (Property1Type) AddNewObject(_listElementInfo.ElementName);
			return newElement;
		}

		/// <summary/>
		public Property1Type NewProperty()
		{
			return (Property1Type) NewObject(_listElementInfo.ElementName);
		}
	}

	#endregion
}
