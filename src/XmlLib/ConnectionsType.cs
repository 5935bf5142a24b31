/*
 * Container element with two optional child lists of the same Connection_tType type, told apart
 * only by their element names Send and Receive. It sets no attribute list of its own. The
 * list-infos constructor also creates a string value from the infos.
 */
using System.Collections;

namespace XmlLib
{
	public class ConnectionsType : CustomElementBase
	{
		private const string _sListSendType = "Send";
		private const string _sListReceiveType = "Receive";
		/// <summary>
		/// Public field that the Send property returns; reassigning it leaves _alElementList
		/// pointing at the old list.
		/// </summary>
		public  	Connection_tTypeList _listSendType = null;
		public  	Connection_tTypeList _listReceiveType = null;

		public ConnectionsType() : base("ConnectionsType", ClassNameEnumeration.ConnectionsType)
		{

			_listSendType = 
				new Connection_tTypeList(_sListSendType,"",XmlElementUsage.Optional, this);
			_listReceiveType = 
				new Connection_tTypeList(_sListReceiveType,"",XmlElementUsage.Optional, this);

			// Send is added before Receive, so _alElementList holds them at indices 0 and 1.
			_alElementList = new ArrayList(2);
			_alElementList.Add(_listSendType);
			_alElementList.Add(_listReceiveType);

		}

		public ConnectionsType(ListElementInfos elementInfos) :
			base(elementInfos, ClassNameEnumeration.ConnectionsType)
		{
			_value = new XmlAttribString("value",elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "");

			_listSendType = 
				new Connection_tTypeList(_sListSendType,"",XmlElementUsage.Optional, this);
			_listReceiveType = 
				new Connection_tTypeList(_sListReceiveType,"",XmlElementUsage.Optional, this);

			_alElementList = new ArrayList(2);
			_alElementList.Add(_listSendType);
			_alElementList.Add(_listReceiveType);

			}

		public Connection_tTypeList Send
		{
			get
			{
				return _listSendType;				
			}
		}

		public Connection_tTypeList Receive
		{
			get
			{
				return _listReceiveType;				
			}
		}
	}
}
