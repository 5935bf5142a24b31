/*
 * Typed list of GlobalVariable_tType elements. The constructor registers one element info that
 * ties the caller's element name to that class, and every accessor casts what the base list
 * returns to GlobalVariable_tType.
 */
namespace XmlLib
{
	// Custom List of type: GlobalVariable_tType
	public class GlobalVariable_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public GlobalVariable_tTypeList( string sElementName, string sDefaultValue,
												XmlElementUsage elementUsage, ElementBase parent )
												: base( parent )
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.GlobalVariable_tType, sElementName, typeof(GlobalVariable_tType), sDefaultValue, elementUsage );
			base.AddElementInfo( _listElementInfo );
		}

		public new GlobalVariable_tType First
		{
			// Reads slot 0 with no count check here, so the list must hold at least one element.
			get {return (GlobalVariable_tType)_list[0];}
		}
		
		public new GlobalVariable_tType this[int i]
		{
			get {return (GlobalVariable_tType)_list[i];}
		}

		public GlobalVariable_tType AddNewGlobalVariable_t()
		{
			return( (GlobalVariable_tType)base.AddNewObject( _listElementInfo.ElementName ) );
		}
		
		public new GlobalVariable_tType NewGlobalVariable_t()
		{
			return( (GlobalVariable_tType)base.NewObject( _listElementInfo.ElementName ) );
		}
	}
}
