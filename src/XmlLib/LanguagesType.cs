/*
 * Container element whose only child is an optional list of Language elements. Both constructors
 * create that list with this element as parent and store it as the sole entry of _alElementList.
 */
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// LanguagesType
	/// </summary>
	public class LanguagesType : CustomElementBase
	{
		const string _sListLanguageType = "Language";
		public LanguageTypeList _listLanguageType = null;

		public LanguagesType() : base("LanguagesType", ClassNameEnumeration.LanguagesType)
		{
			_listLanguageType = new LanguageTypeList( _sListLanguageType, "", XmlElementUsage.Optional, this );
			_alElementList = new ArrayList(1);
			_alElementList.Add( _listLanguageType ); 
      }

		public LanguagesType( ListElementInfos elementInfos )
			: base( elementInfos, ClassNameEnumeration.LanguagesType )
		{
       // Only this constructor also creates a text value, from the infos' default text and usage.
       _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listLanguageType = new LanguageTypeList( _sListLanguageType, "", XmlElementUsage.Optional, this );
			_alElementList = new ArrayList(1);
			_alElementList.Add( _listLanguageType ); 
		}

		public LanguageTypeList Language
		{
			get{ return _listLanguageType; }
		}
	}
}
