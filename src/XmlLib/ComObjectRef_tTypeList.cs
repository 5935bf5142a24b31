using System.Xml;

namespace XmlLib
{
	/// <summary>
	/// Typed list of ComObjectRef_tType elements; the description passed to the base decides the
	/// type each add creates.
	/// </summary>
	public class ComObjectRef_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectRef_tTypeList(string		sElementName,
			string		sDefaultValue,
			XmlElementUsage		elementUsage,
			ElementBase	parent): base(parent)
		{
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ComObjectRef_tType, sElementName,	typeof(ComObjectRef_tType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
						
		/// <summary>
		/// Represents the first ofthis list as a C# property
		/// </summary>
		public ComObjectRef_tType First
		{
			// Throws when the list is empty; the indexer likewise makes no range check.
			get	{ return((ComObjectRef_tType) _list[0]); }
		}
		/// <summary>
		/// Represents the i-th of this list as a C# property
		/// </summary>
		public ComObjectRef_tType this[int i]
		{
							get	{ return((ComObjectRef_tType) _list[i]); }
			}

		/// <summary>
		/// Adds a new element to the list
		/// </summary>
		/// <returns ComObjectRef_tType></returns>
		public ComObjectRef_tType AddNewComObjectRef_t()
		{
			ComObjectRef_tType e = (ComObjectRef_tType) AddNewObject(_listElementInfo.ElementName);
			return e;
		}

		/// <summary>
		/// Creates a new XmlElement to be set in the List
		/// </summary>
		/// <returns ComObjectRef_tType></returns>
		public ComObjectRef_tType NewComObjectRef_t()
		{
			return((ComObjectRef_tType)NewObject(_listElementInfo.ElementName));
		}
	} // end of class definition ComObjectRef_tTypeList
}
