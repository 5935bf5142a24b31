/*
 * Enum-valued XML attribute that maps eight enumeration members to their spellings through a
 * parallel string table. The three overrides convert text into the current value and turn the
 * current or default value back into text.
 */
namespace XmlLib
{
	public class XmlAttribGlobalVariable_tEnum : XmlAttribBase
	{
		/// <summary>
		/// Member order must match GlobalVariable_tString, because each member's numeric value is
		/// the index of its spelling; for example, eDeviceAppId (5) maps to "DeviceAppId".
		/// </summary>
		public enum GlobalVariable_tEnumeration {eNo, eDeviceOrderNumber, eDeviceProgramName, eDeviceProductName, eDeviceAppManufacturer, eDeviceAppId, eDeviceAppVersion, eDeviceIndividualAddress}; 
		private GlobalVariable_tEnumeration _eGlobalVariable_t;
		private GlobalVariable_tEnumeration _eGlobalVariable_tDefault;
		
		private string ConvertToString( GlobalVariable_tEnumeration e )
		{
			// A value outside the eight defined members throws IndexOutOfRangeException here.
			return (GlobalVariable_tString[ (int)e ]);
		}
		
		private GlobalVariable_tEnumeration ConvertToEnum( string s )
		{
			// Case-sensitive linear search: "DeviceAppId" stops at index 5, while any unmatched
			// text, including null or "deviceappid", falls through to eNo.
			for( int i = 0; i < GlobalVariable_tString.GetLength( 0 ); ++i )
			{
				if( s == GlobalVariable_tString[i] )
				{
					return( (GlobalVariable_tEnumeration)i );
				}
			}
			return( GlobalVariable_tEnumeration.eNo );
		}
		
		/// <summary>
		/// Instance field initializers run before the base constructor, so this table is filled
		/// before any constructor code uses it.
		/// </summary>
		private string[] GlobalVariable_tString = {"No", "DeviceOrderNumber", "DeviceProgramName", "DeviceProductName"
												, "DeviceAppManufacturer", "DeviceAppId", "DeviceAppVersion", "DeviceIndividualAddress"};

		public XmlAttribGlobalVariable_tEnum( string sName, string sDefaultValue,
		                         XmlElementUsage tUsage, string sSchemaTypeString )
		: base(sName, sDefaultValue, XmlType.Enumeration, tUsage, sSchemaTypeString)
		{
			// An empty default leaves both fields at the enum's zero value, which is eNo.
			if( sDefaultValue != "" )
			{
				_eGlobalVariable_tDefault = ConvertToEnum( sDefaultValue );
				_eGlobalVariable_t = _eGlobalVariable_tDefault;
			}
		}

		protected override void ConvertToValue(string value)
		{
			_eGlobalVariable_t = ConvertToEnum( value );
		}
		
		protected override string ConvertValueToString()
		{
			return( ConvertToString( _eGlobalVariable_t ) );
		}
		
		protected override string ConvertDefaultValueToString()
		{
			return( ConvertToString( _eGlobalVariable_tDefault ) );
		}
		
		public GlobalVariable_tEnumeration Value
		{
			get{return _eGlobalVariable_t;}
			set{base.ValueGetsValue(); _eGlobalVariable_t = value;}
		}
		
		public GlobalVariable_tEnumeration DefaultValue
		{
			get{return _eGlobalVariable_tDefault;}
		}
	}
}
