/*
 * Typed list of LdCtrlCompareMemType elements, built like the other lists here. It registers one
 * element info at construction and casts to LdCtrlCompareMemType on every read and creation.
 */
namespace XmlLib
{
	// Custom List of type: LdCtrlCompareMemType
	public class LdCtrlCompareMemTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public LdCtrlCompareMemTypeList( string sElementName, string sDefaultValue,
												XmlElementUsage elementUsage, ElementBase parent )
												: base( parent )
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.LdCtrlCompareMemType, sElementName, typeof(LdCtrlCompareMemType), sDefaultValue, elementUsage );
			base.AddElementInfo( _listElementInfo );
		}

		public new LdCtrlCompareMemType First
		{
			// Expects at least one element, because slot 0 is read with no check.
			get {return (LdCtrlCompareMemType)_list[0];}
		}
		
		public new LdCtrlCompareMemType this[int i]
		{
			get {return (LdCtrlCompareMemType)_list[i];}
		}

		public LdCtrlCompareMemType AddNewLdCtrlCompareMem()
		{
			return( (LdCtrlCompareMemType)base.AddNewObject( _listElementInfo.ElementName ) );
		}
		
		public new LdCtrlCompareMemType NewLdCtrlCompareMem()
		{
			// Uses base.NewObject, whereas AddNewLdCtrlCompareMem uses base.AddNewObject.
			return( (LdCtrlCompareMemType)base.NewObject( _listElementInfo.ElementName ) );
		}
	}
}
