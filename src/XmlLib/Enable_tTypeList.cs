/*
 * Maps the two schema strings Enabled and Disabled to a C# enumeration through an attribute class.
 * It converts by matching the string's position in Enable_tString against the enum's numeric
 * value. The same file holds the list wrapper and item type. That item type stores its value as a
 * plain string attribute, not through this enumeration class.
 */
namespace XmlLib
{
	/// <summary>
	/// simple XML schema type Enable_t_t C# enumeration
	/// XmlAttribEnumeration value type
	/// </summary>
	public class XmlAttribEnable_tEnum : XmlAttribBase
	{
		/// <summary>
		/// The member order must stay the same as Enable_tString, because conversion uses each
		/// member's numeric value as the array index.
		/// </summary>
		public enum Enable_tEnumeration
		{
			eEnabled,
			eDisabled
		}

		/// <summary>
		/// If the constructor gets an empty default, both fields stay at
		/// default(Enable_tEnumeration), which is eEnabled.
		/// </summary>
		private Enable_tEnumeration _eEnable_t;
		private Enable_tEnumeration _eEnable_tDefault;
		
		private string ConvertToString( Enable_tEnumeration e)
		{
			// The enum is cast to an index: eDisabled is 1 and becomes "Disabled".
			return Enable_tString[(int)e];
		}

		private Enable_tEnumeration	ConvertToEnum( string s)
		{
			// The comparison is ordinal and case-sensitive: "Disabled" matches i=1 and gives
			// eDisabled, while "disabled" matches nothing.
			for ( int i=0; i < Enable_tString.GetLength(0); i++)
			{
				if ( s == Enable_tString[i] )
				{
					return (Enable_tEnumeration)i;
				}
			}
			// Any unmatched string, including null or different casing, falls back to eEnabled.
			return Enable_tEnumeration.eEnabled;
		}

		/// <summary>
		/// As an instance field initializer, this array is set before the constructor body runs, so
		/// ConvertToEnum can use it there.
		/// </summary>
		private string[] Enable_tString = { "Enabled",
		"Disabled"};

		public XmlAttribEnable_tEnum(  string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString) :
			base( sName,  sDefaultValue,  XmlType.Enumeration,  tUsage,  sSchemaTypeString)
		{
			// A null default is not equal to "", so it goes to ConvertToEnum and ends up as
			// eEnabled.
			if ( sDefaultValue != "")
			{
				_eEnable_tDefault = ConvertToEnum(sDefaultValue);
				_eEnable_t =_eEnable_tDefault;
			}
		}

		protected override void ConvertToValue( string value)
		{
			_eEnable_t = ConvertToEnum(value);
		}

		protected override string ConvertValueToString()
		{
			return ConvertToString(_eEnable_t);
		}

		protected override string ConvertDefaultValueToString()
		{
			return ConvertToString(_eEnable_tDefault);
		}

		public Enable_tEnumeration Value
		{
			get	{	return _eEnable_t;	}
			set	
			{	
				// The base hook runs before the new value is stored.
				ValueGetsValue();
				_eEnable_t = value;	
			}
		}

		public Enable_tEnumeration DefaultValue	{	get { return _eEnable_tDefault;	}		}
	}


	/// <summary>
	/// XML schema type Enable_tTypeList_t 
	/// </summary>
	public class Enable_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public Enable_tTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.Enable_tType ,sElementName,typeof(Enable_tType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public Enable_tType First
		{
			get
			{
				// No count check is made before index 0 is read.
				return (Enable_tType)_list[0];
			}
		}

		public Enable_tType this[int i]	
		{
			get
			{
				return (Enable_tType)_list[i];
			}
		}

		public Enable_tType AddNewEnable_t()
		{
			Enable_tType newobj = (Enable_tType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public Enable_tType NewEnable_t()
		{
			return (Enable_tType)NewObject(_listElementInfo.ElementName);
		}

	}

	/// <summary>
	/// XML schema type Enable_t_t 
	/// </summary>
	public class Enable_tType : CustomElementBase
	{
		public Enable_tType(): base("Enable_tType",ClassNameEnumeration.Enable_tType)
		{
		}

		public Enable_tType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.Enable_tType)
		{
			// The value is an untyped string attribute, so Enabled or Disabled is not checked
			// here.
			_value		= new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
		}
	}
}
