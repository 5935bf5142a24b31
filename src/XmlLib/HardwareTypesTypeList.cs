/*
 * Typed list of HardwareTypesType elements. Its single registered element info ties the caller's
 * element name, default and usage to that class, and each accessor casts to it.
 */
namespace XmlLib
{
	// Custom List of type: HardwareTypesType
	public class HardwareTypesTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public HardwareTypesTypeList( string sElementName, string sDefaultValue,
												XmlElementUsage elementUsage, ElementBase parent )
												: base( parent )
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.HardwareTypesType, sElementName, typeof(HardwareTypesType), sDefaultValue, elementUsage );
			base.AddElementInfo( _listElementInfo );
		}

		public new HardwareTypesType First
		{
			// Reads index 0 with no emptiness check here.
			get {return (HardwareTypesType)_list[0];}
		}
		
		public new HardwareTypesType this[int i]
		{
			get {return (HardwareTypesType)_list[i];}
		}

		public HardwareTypesType AddNewHardwareTypes()
		{
			// Creation goes through base.AddNewObject, using the element name stored at
			// construction.
			return( (HardwareTypesType)base.AddNewObject( _listElementInfo.ElementName ) );
		}
		
		public new HardwareTypesType NewHardwareTypes()
		{
			return( (HardwareTypesType)base.NewObject( _listElementInfo.ElementName ) );
		}
	}
}
