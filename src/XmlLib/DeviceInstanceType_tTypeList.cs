/*
 * Models a device instance element that holds two child lists: current settings and downloaded
 * settings. Both constructors create the children with an empty default, NotUsed usage and this
 * object as parent, then place them in _alElementList. The list wrapper registers
 * DeviceInstanceType_tType as its item class and returns typed items by element name.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// XML schema type DeviceInstanceType_tTypeList_t 
	/// </summary>
	public class DeviceInstanceType_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public DeviceInstanceType_tTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.DeviceInstanceType_tType ,sElementName,typeof(DeviceInstanceType_tType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public DeviceInstanceType_tType First
		{
			get
			{
				// Index 0 is read without a count check, so at least one item must have been
				// added.
				return (DeviceInstanceType_tType)_list[0];
			}
		}

		public DeviceInstanceType_tType this[int i]	
		{
			get
			{
				return (DeviceInstanceType_tType)_list[i];
			}
		}

		public DeviceInstanceType_tType AddNewDeviceInstanceType_t()
		{
			DeviceInstanceType_tType newobj = (DeviceInstanceType_tType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public DeviceInstanceType_tType NewDeviceInstanceType_t()
		{
			return (DeviceInstanceType_tType)NewObject(_listElementInfo.ElementName);
		}

	}

	/// <summary>
	/// XML schema type DeviceInstanceType_tType_t 
	/// </summary>
	public class DeviceInstanceType_tType : CustomElementBase
	{
		/// <summary>
		/// These are the XML element names for the two child lists.
		/// </summary>
		private const string _sListCurrentSettingsType = "CurrentSettings";
		private const string _sListDownloadedSettingsType = "DownloadedSettings";

		/// <summary>
		/// These public fields and the properties below expose the same list objects.
		/// </summary>
		public CurrentSettingsTypeList _listCurrentSettingsType = null;
		public DownloadedSettingsTypeList _listDownloadedSettingsType = null;

		public DeviceInstanceType_tType(): base("DeviceInstanceType_tType",ClassNameEnumeration.DeviceInstanceType_tType)
		{
			_listCurrentSettingsType = new CurrentSettingsTypeList(_sListCurrentSettingsType,"",XmlElementUsage.NotUsed,this);
			_listDownloadedSettingsType = new DownloadedSettingsTypeList(_sListDownloadedSettingsType,"",XmlElementUsage.NotUsed,this);
		
			// Capacity two matches the two children; CurrentSettings is added before
			// DownloadedSettings, and that fixes their order in the list.
			_alElementList = new ArrayList(2);
			_alElementList.Add(_listCurrentSettingsType);
			_alElementList.Add(_listDownloadedSettingsType);
		}

		public DeviceInstanceType_tType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.DeviceInstanceType_tType)
		{
			// The string value tagged complexType is created only in this list-driven constructor.
			// The parameterless constructor builds the same child lists but no _value.
			_value		= new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"complexType");
			_listCurrentSettingsType = new CurrentSettingsTypeList(_sListCurrentSettingsType,"",XmlElementUsage.NotUsed,this);
			_listDownloadedSettingsType = new DownloadedSettingsTypeList(_sListDownloadedSettingsType,"",XmlElementUsage.NotUsed,this);
		
			_alElementList = new ArrayList(2);
			_alElementList.Add(_listCurrentSettingsType);
			_alElementList.Add(_listDownloadedSettingsType);
		}

		#region object model
		/// <summary>
		/// Returns the instance stored in _alElementList, so changes through this property reach
		/// the same child list.
		/// </summary>
		public CurrentSettingsTypeList CurrentSettings
		{
			get { return _listCurrentSettingsType; }
		}

		public DownloadedSettingsTypeList DownloadedSettings
		{
			get { return _listDownloadedSettingsType; }
		}

		#endregion
	}
}
