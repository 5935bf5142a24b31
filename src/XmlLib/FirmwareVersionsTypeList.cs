/*
 * Models a firmware-versions element that wraps one child list of FwVersion entries. Both
 * constructors create that child list with an empty default, NotUsed usage and this object as
 * parent, then store it in _alElementList. The outer list wrapper registers FirmwareVersionsType
 * as its item class and casts the items the base creates by element name.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// XML schema type FirmwareVersionsTypeList_t 
	/// </summary>
	public class FirmwareVersionsTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public FirmwareVersionsTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.FirmwareVersionsType ,sElementName,typeof(FirmwareVersionsType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public FirmwareVersionsType First
		{
			get
			{
				// This assumes at least one item, since index 0 is read unchecked.
				return (FirmwareVersionsType)_list[0];
			}
		}

		public FirmwareVersionsType this[int i]	
		{
			get
			{
				return (FirmwareVersionsType)_list[i];
			}
		}

		public FirmwareVersionsType AddNewFirmwareVersions()
		{
			FirmwareVersionsType newobj = (FirmwareVersionsType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public FirmwareVersionsType NewFirmwareVersions()
		{
			return (FirmwareVersionsType)NewObject(_listElementInfo.ElementName);
		}

	}

	/// <summary>
	/// XML schema type FirmwareVersionsType_t 
	/// </summary>
	public class FirmwareVersionsType : CustomElementBase
	{
		/// <summary>
		/// This is the XML element name given to the child list.
		/// </summary>
		private const string _sListFwVersionType = "FwVersion";

		public FwVersionTypeList _listFwVersionType = null;

		public FirmwareVersionsType(): base("FirmwareVersionsType",ClassNameEnumeration.FirmwareVersionsType)
		{
			_listFwVersionType = new FwVersionTypeList(_sListFwVersionType,"",XmlElementUsage.NotUsed,this);
		
			// Capacity one holds the single child list.
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listFwVersionType);
		}

		public FirmwareVersionsType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.FirmwareVersionsType)
		{
			// Only this constructor creates _value, an untyped string built from the list's
			// default and usage.
			_value		= new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
			_listFwVersionType = new FwVersionTypeList(_sListFwVersionType,"",XmlElementUsage.NotUsed,this);
		
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listFwVersionType);
		}

		#region object model
		/// <summary>
		/// Returns the same instance stored in _alElementList and in the public field.
		/// </summary>
		public FwVersionTypeList FwVersion
		{
			get { return _listFwVersionType; }
		}

		#endregion
	}
}
