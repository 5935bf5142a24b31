/*
 * Models a reference element that carries one required RefId attribute of IDREF schema type, plus
 * its list wrapper. Each DeviceInstanceRef_tType builds its own
 * DeviceInstanceRef_tTypeAttributeList. That list keeps the attribute both in a field and in the
 * base's _alAttributes. The RefId setter keeps those two places pointing at the same object.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// XML schema type DeviceInstanceRef_tTypeList_t 
	/// </summary>
	public class DeviceInstanceRef_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public DeviceInstanceRef_tTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.DeviceInstanceRef_tType ,sElementName,typeof(DeviceInstanceRef_tType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public DeviceInstanceRef_tType First
		{
			get
			{
				// There is no count check, so an empty list must not be read through First.
				return (DeviceInstanceRef_tType)_list[0];
			}
		}

		public DeviceInstanceRef_tType this[int i]	
		{
			get
			{
				return (DeviceInstanceRef_tType)_list[i];
			}
		}

		public DeviceInstanceRef_tType AddNewDeviceInstanceRef_t()
		{
			DeviceInstanceRef_tType newobj = (DeviceInstanceRef_tType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public DeviceInstanceRef_tType NewDeviceInstanceRef_t()
		{
			return (DeviceInstanceRef_tType)NewObject(_listElementInfo.ElementName);
		}

	}

	public class DeviceInstanceRef_tTypeAttributeList : AttributeList
	{
		/// <summary>
		/// The attribute is required, has an empty default and the IDREF schema type.
		/// </summary>
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId","",XmlElementUsage.Required,"IDREF");

		public DeviceInstanceRef_tTypeAttributeList()
		{
			// Only the attribute in _alAttributes is handled by the base, so a replacement set
			// through RefId also replaces the entry there.
			_alAttributes = new ArrayList(1);
			_alAttributes.Add(_attrRefId);
		}

		public XmlAttribRefId RefId
		{
			get
			{
				return _attrRefId;
			}
			set
			{
				// IndexOf locates the old attribute by object identity, so the slot is replaced
				// before the field changes. If the old attribute is not in _alAttributes, IndexOf
				// gives -1 and the ArrayList indexer throws.
				_alAttributes[_alAttributes.IndexOf(_attrRefId)] = value;
				_attrRefId = value;
			}
		}
	} // class DeviceInstanceRef_tTypeAttributeList

	/// <summary>
	/// XML schema type DeviceInstanceRef_tType_t 
	/// </summary>
	public class DeviceInstanceRef_tType : CustomElementBase
	{
		public DeviceInstanceRef_tType(): base("DeviceInstanceRef_tType",ClassNameEnumeration.DeviceInstanceRef_tType)
		{
			// Each element instance gets its own attribute list, so RefId values are not shared
			// between elements.
			_attributeList = new DeviceInstanceRef_tTypeAttributeList();
		}

		public DeviceInstanceRef_tType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.DeviceInstanceRef_tType)
		{
			_attributeList = new DeviceInstanceRef_tTypeAttributeList();
			// This element has a string value tagged complexType, built from the list's default
			// and usage.
			_value		= new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"complexType");
		}

		#region object model
		public DeviceInstanceRef_tTypeAttributeList Attributes
		{
			get { return (DeviceInstanceRef_tTypeAttributeList)_attributeList; }
			// Assigning a different AttributeList subtype here makes the getter's cast fail on the
			// next read.
			set { _attributeList = value; }
		}

		#endregion
	}
}
