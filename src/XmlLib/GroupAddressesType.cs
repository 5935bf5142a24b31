/*
 * Container element whose only child is a list of GroupAddress elements. Each constructor builds
 * that list with this object as parent and makes it the single entry of _alElementList, which is
 * how the base class reaches it.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// GroupAddressesType
	/// </summary>
	public class GroupAddressesType : CustomElementBase
	{
		const string _sListGroupAddressType = "GroupAddress";
		public GroupAddressTypeList _listGroupAddressType = null;

		public GroupAddressesType() : base("GroupAddressesType", ClassNameEnumeration.GroupAddressesType)
		{
			_listGroupAddressType = new GroupAddressTypeList( _sListGroupAddressType, "", XmlElementUsage.Optional, this );
			_alElementList = new ArrayList(1);
			_alElementList.Add( _listGroupAddressType ); 
      }

		public GroupAddressesType( ListElementInfos elementInfos )
			: base( elementInfos, ClassNameEnumeration.GroupAddressesType )
		{
       // Only this constructor creates a text value, from the default and usage held in the list
       // infos.
       _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listGroupAddressType = new GroupAddressTypeList( _sListGroupAddressType, "", XmlElementUsage.Optional, this );
			_alElementList = new ArrayList(1);
			_alElementList.Add( _listGroupAddressType ); 
		}

		public GroupAddressTypeList GroupAddress
		{
			get{ return _listGroupAddressType; }
		}
	}
}
