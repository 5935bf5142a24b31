/*
 * Models a firmware version entry that has a single required Version string attribute, plus its
 * list wrapper. Each FwVersionType owns an FwVersionTypeAttributeList, which registers that
 * attribute in _alAttributes. The list wrapper registers FwVersionType as its item class and hands
 * out typed items that the base creates by element name.
 */
using System;
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// XML schema type FwVersionTypeList_t 
	/// </summary>
	public class FwVersionTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public FwVersionTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.FwVersionType ,sElementName,typeof(FwVersionType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public FwVersionType First
		{
			get
			{
				// Index 0 is read without a count check, so callers must add an item first.
				return (FwVersionType)_list[0];
			}
		}

		public FwVersionType this[int i]	
		{
			get
			{
				return (FwVersionType)_list[i];
			}
		}

		public FwVersionType AddNewFwVersion()
		{
			FwVersionType newobj = (FwVersionType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public FwVersionType NewFwVersion()
		{
			return (FwVersionType)NewObject(_listElementInfo.ElementName);
		}

	}

	public class FwVersionTypeAttributeList : AttributeList
	{
		/// <summary>
		/// The attribute is required, has an empty default and is typed xs:string.
		/// </summary>
		private XmlAttribString _attrVersion = new XmlAttribString("Version","",XmlElementUsage.Required,"xs:string");

		public FwVersionTypeAttributeList()
		{
			// A single attribute is added to a list sized one.
			_alAttributes = new ArrayList(1);
			_alAttributes.Add(_attrVersion);
		}

		public XmlAttribString Version
		{
			get
			{
				return _attrVersion;
			}
			set
			{
				// Only the field is replaced; the object held in _alAttributes stays the one
				// created in the constructor.
				_attrVersion = value;
			}
		}
	} // class FwVersionTypeAttributeList

	/// <summary>
	/// XML schema type FwVersionType_t 
	/// </summary>
	public class FwVersionType : CustomElementBase
	{
		public FwVersionType(): base("FwVersionType",ClassNameEnumeration.FwVersionType)
		{
			// Each entry gets its own attribute list, so Version values are not shared.
			_attributeList = new FwVersionTypeAttributeList();
		}

		public FwVersionType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.FwVersionType)
		{
			_attributeList = new FwVersionTypeAttributeList();
			_value		= new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
		}

		#region object model
		public FwVersionTypeAttributeList Attributes
		{
			get { return (FwVersionTypeAttributeList)_attributeList; }
			// The getter casts _attributeList, so a value assigned here must be an
			// FwVersionTypeAttributeList.
			set { _attributeList = value; }
		}

		#endregion
	}
}
