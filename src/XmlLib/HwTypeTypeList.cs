/*
 * Typed list of HwTypeType elements. The constructor registers one element info for that class
 * under the given name, and First, the indexer and both creators cast base results to HwTypeType.
 */
namespace XmlLib
{
	// Custom List of type: HwTypeType
	public class HwTypeTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public HwTypeTypeList( string sElementName, string sDefaultValue,
												XmlElementUsage elementUsage, ElementBase parent )
												: base( parent )
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.HwTypeType, sElementName, typeof(HwTypeType), sDefaultValue, elementUsage );
			base.AddElementInfo( _listElementInfo );
		}

		public new HwTypeType First
		{
			// Expects at least one element, since there is no count check here.
			get {return (HwTypeType)_list[0];}
		}
		
		public new HwTypeType this[int i]
		{
			get {return (HwTypeType)_list[i];}
		}

		public HwTypeType AddNewHwType()
		{
			return( (HwTypeType)base.AddNewObject( _listElementInfo.ElementName ) );
		}
		
		public new HwTypeType NewHwType()
		{
			return( (HwTypeType)base.NewObject( _listElementInfo.ElementName ) );
		}
	}
}
