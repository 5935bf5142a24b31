using System.Windows.Forms;

namespace XmlLib
{
	/// <summary>
	/// Definition of list element Access_t
	/// </summary> 
	public class Access_tTypeList : CustomListBase
	{
		// constructor -------------------------------------------------------
		public Access_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, 
			XmlLib.ElementBase parent):base(parent)
		{
			// Registers the name under the Access_tType kind, so CreateObject builds Access_tType
			// instances for this list.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Access_tType,
				sElementName,typeof(Access_tType),sDefaultValue,elementUsage);
			// Element creation by name depends on this registration, so it has to happen in the
			// constructor before any element is added.
			AddElementInfo(_listElementInfo);
		}

		// fields ------------------------------------------------------------
		private CustomListElementInfos _listElementInfo;

		// properties --------------------------------------------------------
		/// <summary>
		/// shortcut to element
		/// </summary>
		public Access_tType First
		{
			// Reads index 0 without checking the count. On an empty list the list's indexer
			// decides what happens.
			get{return (Access_tType)_list[0];}
		}
		/// <summary>
		/// indexer
		/// </summary>
		public Access_tType this[int i]
		{
			// The cast assumes the list only holds elements created from its one registered
			// element info.
			get {return (Access_tType)_list[i];}
		}

		// member ------------------------------------------------------------
		/// <summary>
		/// adding a new element access_t type and append it to the list.
		/// </summary>
		public Access_tType AddNewAccess_t()
		{
			// Creates the element and appends it in one step.
			Access_tType e = (Access_tType)AddNewObject(_listElementInfo.ElementName);
			return e;
		}
		/// <summary>
		/// creation of a new element access_t type, as child of this list.
		/// (to add this element, there must be called AppendElement explicitly).
		/// </summary>
		public Access_tType NewAccess_t()
		{
			// The new element is not appended. The caller must call AppendElement to add it to the
			// list.
			return (Access_tType)NewObject(_listElementInfo.ElementName);
		}

	}
}
