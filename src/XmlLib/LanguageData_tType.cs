/*
 * Element that carries a LanguageId attribute and two optional child lists, Data and PlugInData.
 * Both constructors build the attribute list and both child lists with this element as parent,
 * then register the lists in _alElementList in that order.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// Unnamed Element
	/// </summary>
	public class LanguageData_tType : CustomElementBase
	{
		const string _sListData2Type = "Data";
		const string _sListPlugInDataType = "PlugInData";
		public Data2TypeList _listData2Type = null;
		public PlugInDataTypeList _listPlugInDataType = null;

		public LanguageData_tType() : base("LanguageData_tType", ClassNameEnumeration.LanguageData_tType)
		{
			_attributeList = new LanguageData_tTypeAttributeList();
			_listData2Type = new Data2TypeList( _sListData2Type, "", XmlElementUsage.Optional, this );
			_listPlugInDataType = new PlugInDataTypeList( _sListPlugInDataType, "", XmlElementUsage.Optional, this );
			// Capacity 2 covers the two child lists, and Data is added before PlugInData.
			_alElementList = new ArrayList(2);
			_alElementList.Add( _listData2Type ); 
			_alElementList.Add( _listPlugInDataType ); 
      }

		public LanguageData_tType( ListElementInfos elementInfos )
			: base( elementInfos, ClassNameEnumeration.LanguageData_tType )
		{
			_attributeList = new LanguageData_tTypeAttributeList();
       // Unlike the value built in LanguageType, this one passes "complexType" as its schema type
       // string.
       _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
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
		
		public new LanguageData_tTypeAttributeList Attributes
		{
			get{ return (LanguageData_tTypeAttributeList)_attributeList;}
			// The getter casts, so assigning another AttributeList subclass makes the next read
			// throw InvalidCastException.
			set{ _attributeList = value; }
		}
	}
}
