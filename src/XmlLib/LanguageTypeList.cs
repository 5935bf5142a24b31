/*
 * Typed list of LanguageType elements. The constructor registers one element info for that class,
 * and First, the indexer, AddNewLanguage and NewLanguage cast base results to LanguageType.
 */
namespace XmlLib
{
	// Custom List of type: LanguageType
	public class LanguageTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public LanguageTypeList( string sElementName, string sDefaultValue,
												XmlElementUsage elementUsage, ElementBase parent )
												: base( parent )
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.LanguageType, sElementName, typeof(LanguageType), sDefaultValue, elementUsage );
			base.AddElementInfo( _listElementInfo );
		}

		public new LanguageType First
		{
			// Reads index 0 with no emptiness check here.
			get {return (LanguageType)_list[0];}
		}
		
		public new LanguageType this[int i]
		{
			get {return (LanguageType)_list[i];}
		}

		public LanguageType AddNewLanguage()
		{
			return( (LanguageType)base.AddNewObject( _listElementInfo.ElementName ) );
		}
		
		public new LanguageType NewLanguage()
		{
			// Calls base.NewObject, whereas AddNewLanguage calls base.AddNewObject.
			return( (LanguageType)base.NewObject( _listElementInfo.ElementName ) );
		}
	}
}
