/*
 * Typed list of GroupAddressesType containers, set up like the other generated lists. It registers
 * one element info in the constructor and casts on every read or creation.
 */
namespace XmlLib
{
	// Custom List of type: GroupAddressesType
	public class GroupAddressesTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public GroupAddressesTypeList( string sElementName, string sDefaultValue,
												XmlElementUsage elementUsage, ElementBase parent )
												: base( parent )
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.GroupAddressesType, sElementName, typeof(GroupAddressesType), sDefaultValue, elementUsage );
			base.AddElementInfo( _listElementInfo );
		}

		public new GroupAddressesType First
		{
			// Assumes a non-empty list, because index 0 is read without any check here.
			get {return (GroupAddressesType)_list[0];}
		}
		
		public new GroupAddressesType this[int i]
		{
			get {return (GroupAddressesType)_list[i];}
		}

		public GroupAddressesType AddNewGroupAddresses()
		{
			return( (GroupAddressesType)base.AddNewObject( _listElementInfo.ElementName ) );
		}
		
		/// <summary>
		/// Goes through base.NewObject rather than AddNewObject, using the registered element name.
		/// </summary>
		public new GroupAddressesType NewGroupAddresses()
		{
			return( (GroupAddressesType)base.NewObject( _listElementInfo.ElementName ) );
		}
	}
}
