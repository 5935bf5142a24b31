/*
 * Models a downloaded-settings element that has five attributes and three child lists: parameter
 * instance refs, com object instance refs and a memory image. Each element builds its own
 * DownloadedSettingsTypeAttributeList and its three child lists, with this element as parent. It
 * then stores the children in _alElementList in a fixed order. The list wrapper registers
 * DownloadedSettingsType as its item class and casts the items that the base creates by element
 * name.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// XML schema type DownloadedSettingsTypeList_t 
	/// </summary>
	public class DownloadedSettingsTypeList : CustomListBase
	{
		/// <summary>
		/// Supplies the element name that AddNewObject and NewObject use to create items for this
		/// list.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		public DownloadedSettingsTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.DownloadedSettingsType ,sElementName,typeof(DownloadedSettingsType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public DownloadedSettingsType First
		{
			get
			{
				// This assumes a non-empty list, since index 0 is read without a check.
				return (DownloadedSettingsType)_list[0];
			}
		}

		public DownloadedSettingsType this[int i]	
		{
			get
			{
				return (DownloadedSettingsType)_list[i];
			}
		}

		public DownloadedSettingsType AddNewDownloadedSettings()
		{
			DownloadedSettingsType newobj = (DownloadedSettingsType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public DownloadedSettingsType NewDownloadedSettings()
		{
			return (DownloadedSettingsType)NewObject(_listElementInfo.ElementName);
		}

	}

	public class DownloadedSettingsTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Id and LastModified are Required, while Name, LastDownload and Description are NotUsed.
		/// All five start with an empty default.
		/// </summary>
		private XmlAttribId _attrId = new XmlAttribId("Id","",XmlElementUsage.Required,"ID");
		private XmlAttribString _attrName = new XmlAttribString("Name","",XmlElementUsage.NotUsed,"xs:string");
		/// <summary>
		/// LastModified and LastDownload use the xs:dateTime attribute class. Description is a
		/// plain string attribute tagged Description_t.
		/// </summary>
		private XmlAttribDateTime _attrLastModified = new XmlAttribDateTime("LastModified","",XmlElementUsage.Required,"xs:dateTime");
		private XmlAttribDateTime _attrLastDownload = new XmlAttribDateTime("LastDownload","",XmlElementUsage.NotUsed,"xs:dateTime");
		private XmlAttribString _attrDescription = new XmlAttribString("Description","",XmlElementUsage.NotUsed,"Description_t");

		public DownloadedSettingsTypeAttributeList()
		{
			// Capacity five matches the five attributes, and they are added in declaration order.
			_alAttributes = new ArrayList(5);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrLastModified);
			_alAttributes.Add(_attrLastDownload);
			_alAttributes.Add(_attrDescription);
		}

		public XmlAttribId Id
		{
			get
			{
				return _attrId;
			}
			set
			{
				// Only the field is replaced here; _alAttributes is not touched, unlike the RefId
				// setter in DeviceInstanceRef_tTypeAttributeList.
				_attrId = value;
			}
		}

		public XmlAttribString Name
		{
			get
			{
				return _attrName;
			}
			set
			{
				_attrName = value;
			}
		}

		public XmlAttribDateTime LastModified
		{
			get
			{
				return _attrLastModified;
			}
			set
			{
				_attrLastModified = value;
			}
		}

		public XmlAttribDateTime LastDownload
		{
			get
			{
				return _attrLastDownload;
			}
			set
			{
				_attrLastDownload = value;
			}
		}

		public XmlAttribString Description
		{
			get
			{
				return _attrDescription;
			}
			set
			{
				_attrDescription = value;
			}
		}
	} // class DownloadedSettingsTypeAttributeList

	/// <summary>
	/// XML schema type DownloadedSettingsType_t 
	/// </summary>
	public class DownloadedSettingsType : CustomElementBase
	{
		/// <summary>
		/// These are the XML element names; unlike the list class names, they carry no numeric
		/// suffix.
		/// </summary>
		private const string _sListParameterInstanceRefs2Type = "ParameterInstanceRefs";
		private const string _sListComObjectInstanceRefs2Type = "ComObjectInstanceRefs";
		private const string _sListMemoryImage1Type = "MemoryImage";

		/// <summary>
		/// Public fields that hold the same list objects the properties return.
		/// </summary>
		public ParameterInstanceRefs2TypeList _listParameterInstanceRefs2Type = null;
		public ComObjectInstanceRefs2TypeList _listComObjectInstanceRefs2Type = null;
		public MemoryImage1TypeList _listMemoryImage1Type = null;

		public DownloadedSettingsType(): base("DownloadedSettingsType",ClassNameEnumeration.DownloadedSettingsType)
		{
			// The attribute list is created before the child lists, and each element instance owns
			// its own.
			_attributeList = new DownloadedSettingsTypeAttributeList();
			_listParameterInstanceRefs2Type = new ParameterInstanceRefs2TypeList(_sListParameterInstanceRefs2Type,"",XmlElementUsage.NotUsed,this);
			_listComObjectInstanceRefs2Type = new ComObjectInstanceRefs2TypeList(_sListComObjectInstanceRefs2Type,"",XmlElementUsage.NotUsed,this);
			_listMemoryImage1Type = new MemoryImage1TypeList(_sListMemoryImage1Type,"",XmlElementUsage.NotUsed,this);
		
			// Parameter refs, com object refs and the memory image are added in that order to a
			// list sized for three.
			_alElementList = new ArrayList(3);
			_alElementList.Add(_listParameterInstanceRefs2Type);
			_alElementList.Add(_listComObjectInstanceRefs2Type);
			_alElementList.Add(_listMemoryImage1Type);
		}

		public DownloadedSettingsType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.DownloadedSettingsType)
		{
			_attributeList = new DownloadedSettingsTypeAttributeList();
			// An untyped string value built from the list's default and usage; only this
			// constructor creates it.
			_value		= new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
			_listParameterInstanceRefs2Type = new ParameterInstanceRefs2TypeList(_sListParameterInstanceRefs2Type,"",XmlElementUsage.NotUsed,this);
			_listComObjectInstanceRefs2Type = new ComObjectInstanceRefs2TypeList(_sListComObjectInstanceRefs2Type,"",XmlElementUsage.NotUsed,this);
			_listMemoryImage1Type = new MemoryImage1TypeList(_sListMemoryImage1Type,"",XmlElementUsage.NotUsed,this);
		
			_alElementList = new ArrayList(3);
			_alElementList.Add(_listParameterInstanceRefs2Type);
			_alElementList.Add(_listComObjectInstanceRefs2Type);
			_alElementList.Add(_listMemoryImage1Type);
		}

		#region object model
		public ParameterInstanceRefs2TypeList ParameterInstanceRefs
		{
			get { return _listParameterInstanceRefs2Type; }
		}

		public ComObjectInstanceRefs2TypeList ComObjectInstanceRefs
		{
			get { return _listComObjectInstanceRefs2Type; }
		}

		public MemoryImage1TypeList MemoryImage
		{
			get { return _listMemoryImage1Type; }
		}

		/// <summary>
		/// The getter casts _attributeList, so a replacement assigned here must be this attribute
		/// list type.
		/// </summary>
		public DownloadedSettingsTypeAttributeList Attributes
		{
			get { return (DownloadedSettingsTypeAttributeList)_attributeList; }
			set { _attributeList = value; }
		}

		#endregion
	}
}
