/*
 * Typed list of GroupAddressType elements. The constructor registers an element info that binds
 * the given element name, default text and usage to that class, and the accessors cast base
 * results to it.
 */
namespace XmlLib
{
	// Custom List of type: GroupAddressType
	public class GroupAddressTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public GroupAddressTypeList( string sElementName, string sDefaultValue,
												XmlElementUsage elementUsage, ElementBase parent )
												: base( parent )
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.GroupAddressType, sElementName, typeof(GroupAddressType), sDefaultValue, elementUsage );
			base.AddElementInfo( _listElementInfo );
		}

		public new GroupAddressType First
		{
			get {return (GroupAddressType)_list[0];}
		}
		
		public new GroupAddressType this[int i]
		{
			get {return (GroupAddressType)_list[i];}
		}

		/// <summary>
		/// AddNewGroupAddress calls base.AddNewObject and NewGroupAddress calls base.NewObject,
		/// both keyed by the registered element name.
		/// </summary>
		public GroupAddressType AddNewGroupAddress()
		{
			return( (GroupAddressType)base.AddNewObject( _listElementInfo.ElementName ) );
		}
		
		public new GroupAddressType NewGroupAddress()
		{
			return( (GroupAddressType)base.NewObject( _listElementInfo.ElementName ) );
		}
	}
}
