/*
 * Models an element that groups three child lists: hardware types, firmware versions and
 * application IDs. Each constructor creates the three child lists with an empty default, NotUsed
 * usage and this object as parent. It then stores them in _alElementList in a fixed order. The
 * outer list wrapper registers DeviceDownloadCompatibilityType as its item class and hands out
 * typed items by element name.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// XML schema type DeviceDownloadCompatibilityTypeList_t 
	/// </summary>
	public class DeviceDownloadCompatibilityTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public DeviceDownloadCompatibilityTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.DeviceDownloadCompatibilityType ,sElementName,typeof(DeviceDownloadCompatibilityType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public DeviceDownloadCompatibilityType First
		{
			get
			{
				// Reads index 0 directly, so the caller must ensure the list is not empty.
				return (DeviceDownloadCompatibilityType)_list[0];
			}
		}

		public DeviceDownloadCompatibilityType this[int i]	
		{
			get
			{
				return (DeviceDownloadCompatibilityType)_list[i];
			}
		}

		public DeviceDownloadCompatibilityType AddNewDeviceDownloadCompatibility()
		{
			DeviceDownloadCompatibilityType newobj = (DeviceDownloadCompatibilityType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public DeviceDownloadCompatibilityType NewDeviceDownloadCompatibility()
		{
			return (DeviceDownloadCompatibilityType)NewObject(_listElementInfo.ElementName);
		}

	}

	/// <summary>
	/// XML schema type DeviceDownloadCompatibilityType_t 
	/// </summary>
	public class DeviceDownloadCompatibilityType : CustomElementBase
	{
		/// <summary>
		/// These are the XML element names given to each child list; the list classes' own names
		/// differ from them.
		/// </summary>
		private const string _sListHardwareTypesType = "HardwareTypes";
		private const string _sListFirmwareVersionsType = "FirmwareVersions";
		private const string _sListApplicationIDsType = "ApplicationIDs";

		/// <summary>
		/// The fields are public, but the read-only properties below return the same instances, so
		/// both ways of access see the same child lists.
		/// </summary>
		public HardwareTypesTypeList _listHardwareTypesType = null;
		public FirmwareVersionsTypeList _listFirmwareVersionsType = null;
		public ApplicationIDsTypeList _listApplicationIDsType = null;

		public DeviceDownloadCompatibilityType(): base("DeviceDownloadCompatibilityType",ClassNameEnumeration.DeviceDownloadCompatibilityType)
		{
			// Each child list gets this element as its parent and NotUsed as its usage, with no
			// default value.
			_listHardwareTypesType = new HardwareTypesTypeList(_sListHardwareTypesType,"",XmlElementUsage.NotUsed,this);
			_listFirmwareVersionsType = new FirmwareVersionsTypeList(_sListFirmwareVersionsType,"",XmlElementUsage.NotUsed,this);
			_listApplicationIDsType = new ApplicationIDsTypeList(_sListApplicationIDsType,"",XmlElementUsage.NotUsed,this);
		
			// The capacity matches the three children, and the order of the Add calls fixes their
			// order in _alElementList.
			_alElementList = new ArrayList(3);
			_alElementList.Add(_listHardwareTypesType);
			_alElementList.Add(_listFirmwareVersionsType);
			_alElementList.Add(_listApplicationIDsType);
		}

		public DeviceDownloadCompatibilityType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.DeviceDownloadCompatibilityType)
		{
			// Only this constructor creates _value, an untyped string built from the list's
			// default and usage. Apart from that it repeats the parameterless setup of the child
			// lists.
			_value		= new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
			_listHardwareTypesType = new HardwareTypesTypeList(_sListHardwareTypesType,"",XmlElementUsage.NotUsed,this);
			_listFirmwareVersionsType = new FirmwareVersionsTypeList(_sListFirmwareVersionsType,"",XmlElementUsage.NotUsed,this);
			_listApplicationIDsType = new ApplicationIDsTypeList(_sListApplicationIDsType,"",XmlElementUsage.NotUsed,this);
		
			_alElementList = new ArrayList(3);
			_alElementList.Add(_listHardwareTypesType);
			_alElementList.Add(_listFirmwareVersionsType);
			_alElementList.Add(_listApplicationIDsType);
		}

		#region object model
		/// <summary>
		/// Returns the same list object that is held in _alElementList, so items added here belong
		/// to this element.
		/// </summary>
		public HardwareTypesTypeList HardwareTypes
		{
			get { return _listHardwareTypesType; }
		}

		public FirmwareVersionsTypeList FirmwareVersions
		{
			get { return _listFirmwareVersionsType; }
		}

		public ApplicationIDsTypeList ApplicationIDs
		{
			get { return _listApplicationIDsType; }
		}

		#endregion
	}
}
