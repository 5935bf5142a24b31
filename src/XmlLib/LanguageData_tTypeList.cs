/*
 * Typed list of LanguageData_tType elements. One element info, registered at construction, binds
 * the caller's name, default text and usage to that class, and reads and creations are cast to it.
 */
namespace XmlLib
{
	// Custom List of type: LanguageData_tType
	public class LanguageData_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public LanguageData_tTypeList( string sElementName, string sDefaultValue,
												XmlElementUsage elementUsage, ElementBase parent )
												: base( parent )
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.LanguageData_tType, sElementName, typeof(LanguageData_tType), sDefaultValue, elementUsage );
			base.AddElementInfo( _listElementInfo );
		}

		public new LanguageData_tType First
		{
			// Index 0 is read without a count check, so an empty list is not handled here.
			get {return (LanguageData_tType)_list[0];}
		}
		
		public new LanguageData_tType this[int i]
		{
			get {return (LanguageData_tType)_list[i];}
		}

		public LanguageData_tType AddNewLanguageData_t()
		{
			return( (LanguageData_tType)base.AddNewObject( _listElementInfo.ElementName ) );
		}
		
		public new LanguageData_tType NewLanguageData_t()
		{
			return( (LanguageData_tType)base.NewObject( _listElementInfo.ElementName ) );
		}
	}
}
