/*
 * Typed list of ConnectionsType elements that registers one element info under the caller's name
 * and casts items from the base list back to ConnectionsType.
 */
namespace XmlLib
{
	public class ConnectionsTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ConnectionsTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage,
			ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ConnectionsType,
				sElementName,typeof(ConnectionsType),sDefaultValue,elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public ConnectionsType First
		{
			get	
			{
				return (ConnectionsType)_list[0]; 
			}
		}

		public ConnectionsType this[int i]
		{
			get	
			{
				// There is no range check here; i goes straight to _list.
				return (ConnectionsType)_list[i]; 
			}
		}

		public ConnectionsType AddNewConnections()
		{
           // The cast throws InvalidCastException if AddNewObject yields another type.
           ConnectionsType item = (ConnectionsType)AddNewObject(_listElementInfo.ElementName);
			return item;
		}

		public ConnectionsType NewConnections()
		{
			return (ConnectionsType)NewObject(_listElementInfo.ElementName);
		}
		
	}
}
