/*
 * Typed list of LdCtrlAbsSegmentType elements. The constructor binds the caller's element name,
 * default and usage to that class through one registered element info, and every accessor casts to
 * it.
 */
namespace XmlLib
{
	// Custom List of type: LdCtrlAbsSegmentType
	public class LdCtrlAbsSegmentTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public LdCtrlAbsSegmentTypeList( string sElementName, string sDefaultValue,
												XmlElementUsage elementUsage, ElementBase parent )
												: base( parent )
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.LdCtrlAbsSegmentType, sElementName, typeof(LdCtrlAbsSegmentType), sDefaultValue, elementUsage );
			base.AddElementInfo( _listElementInfo );
		}

		public new LdCtrlAbsSegmentType First
		{
			// Reads index 0 without a count check, so the list must not be empty.
			get {return (LdCtrlAbsSegmentType)_list[0];}
		}
		
		public new LdCtrlAbsSegmentType this[int i]
		{
			get {return (LdCtrlAbsSegmentType)_list[i];}
		}

		public LdCtrlAbsSegmentType AddNewLdCtrlAbsSegment()
		{
			// Creation is keyed by the element name given at construction.
			return( (LdCtrlAbsSegmentType)base.AddNewObject( _listElementInfo.ElementName ) );
		}
		
		public new LdCtrlAbsSegmentType NewLdCtrlAbsSegment()
		{
			return( (LdCtrlAbsSegmentType)base.NewObject( _listElementInfo.ElementName ) );
		}
	}
}
