/*
 * Typed list of Connection_tType elements that ConnectionsType uses for both its Send and Receive
 * children; the element name passed in decides which of the two a given list stands for.
 */
namespace XmlLib
{
	public class Connection_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public Connection_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage,
			ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Connection_tType,
				sElementName,typeof(Connection_tType),sDefaultValue,elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public Connection_tType First
		{
			get	
			{
				// Requires a first item; an empty list fails here.
				return (Connection_tType)_list[0]; 
			}
		}

		public Connection_tType this[int i]
		{
			get	
			{
				return (Connection_tType)_list[i]; 
			}
		}

		public Connection_tType AddNewConnection_t()
		{
           Connection_tType item = (Connection_tType)AddNewObject(_listElementInfo.ElementName);
			return item;
		}

		public Connection_tType NewConnection_t()
		{
			// Uses NewObject rather than AddNewObject and casts the result to Connection_tType.
			return (Connection_tType)NewObject(_listElementInfo.ElementName);
		}
		
	}
}
