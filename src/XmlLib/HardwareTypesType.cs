/*
 * Container element that holds one optional list of HwType children. Both constructors create that
 * list with this element as parent and register it as the sole item of _alElementList.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// HardwareTypesType
	/// </summary>
	public class HardwareTypesType : CustomElementBase
	{
		const string _sListHwTypeType = "HwType";
		/// <summary>
		/// The public field and the HwType property return the same list object.
		/// </summary>
		public HwTypeTypeList _listHwTypeType = null;

		public HardwareTypesType() : base("HardwareTypesType", ClassNameEnumeration.HardwareTypesType)
		{
			_listHwTypeType = new HwTypeTypeList( _sListHwTypeType, "", XmlElementUsage.Optional, this );
			_alElementList = new ArrayList(1);
			_alElementList.Add( _listHwTypeType ); 
      }

		public HardwareTypesType( ListElementInfos elementInfos )
			: base( elementInfos, ClassNameEnumeration.HardwareTypesType )
		{
       // Only the list-infos constructor sets _value.
       _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listHwTypeType = new HwTypeTypeList( _sListHwTypeType, "", XmlElementUsage.Optional, this );
			_alElementList = new ArrayList(1);
			_alElementList.Add( _listHwTypeType ); 
		}

		public HwTypeTypeList HwType
		{
			get{ return _listHwTypeType; }
		}
	}
}
