/*
 * Typed list of LanguagesType containers. It registers one element info at construction and casts
 * everything read from or created through the base list to LanguagesType.
 */
namespace XmlLib
{
	// Custom List of type: LanguagesType
	public class LanguagesTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public LanguagesTypeList( string sElementName, string sDefaultValue,
												XmlElementUsage elementUsage, ElementBase parent )
												: base( parent )
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.LanguagesType, sElementName, typeof(LanguagesType), sDefaultValue, elementUsage );
			base.AddElementInfo( _listElementInfo );
		}

		public new LanguagesType First
		{
			// There is no count check here, so the list must hold at least one element.
			get {return (LanguagesType)_list[0];}
		}
		
		public new LanguagesType this[int i]
		{
			get {return (LanguagesType)_list[i];}
		}

		public LanguagesType AddNewLanguages()
		{
			return( (LanguagesType)base.AddNewObject( _listElementInfo.ElementName ) );
		}
		
		public new LanguagesType NewLanguages()
		{
			return( (LanguagesType)base.NewObject( _listElementInfo.ElementName ) );
		}
	}
}
