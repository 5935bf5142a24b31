/*
 * Language element with a LanguageId attribute and optional Data and PlugInData child lists. It is
 * built the same way as LanguageData_tType, with each constructor creating the attribute list and
 * both child lists parented to this element.
 */
using System.Collections;

namespace XmlLib
{
	public class LanguageType : CustomElementBase
	{
		const string _sListData2Type = "Data";
		const string _sListPlugInDataType = "PlugInData";
		public Data2TypeList _listData2Type = null;
		public PlugInDataTypeList _listPlugInDataType = null;

		public LanguageType() : base("LanguageType", ClassNameEnumeration.LanguageType)
		{
			_attributeList = new LanguageTypeAttributeList();
			_listData2Type = new Data2TypeList( _sListData2Type, "", XmlElementUsage.Optional, this );
			_listPlugInDataType = new PlugInDataTypeList( _sListPlugInDataType, "", XmlElementUsage.Optional, this );
			// Registration order in _alElementList is Data, then PlugInData.
			_alElementList = new ArrayList(2);
			_alElementList.Add( _listData2Type ); 
			_alElementList.Add( _listPlugInDataType ); 
      }

		public LanguageType( ListElementInfos elementInfos )
			: base( elementInfos, ClassNameEnumeration.LanguageType )
		{
			_attributeList = new LanguageTypeAttributeList();
       // The value's schema type string is empty here, whereas LanguageData_tType passes
       // "complexType".
       _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listData2Type = new Data2TypeList( _sListData2Type, "", XmlElementUsage.Optional, this );
			_listPlugInDataType = new PlugInDataTypeList( _sListPlugInDataType, "", XmlElementUsage.Optional, this );
			_alElementList = new ArrayList(2);
			_alElementList.Add( _listData2Type ); 
			_alElementList.Add( _listPlugInDataType ); 
		}

		public Data2TypeList Data
		{
			get{ return _listData2Type; }
		}
		
		public PlugInDataTypeList PlugInData
		{
			get{ return _listPlugInDataType; }
		}
		
		public new LanguageTypeAttributeList Attributes
		{
			get{ return (LanguageTypeAttributeList)_attributeList;}
			// There is no type check on assignment, so the getter's cast throws if a different
			// AttributeList subclass was set.
			set{ _attributeList = value; }
		}
	}
}
