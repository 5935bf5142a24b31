using System.Windows.Forms;

namespace XmlLib
{
    /// <summary>
    /// Definition of attribute utilizing enumeration Access_t
    /// </summary> 
	public class XmlAttribAccess_tEnum : XmlAttribBase
	{
		/// <summary>
		/// Enumeration: Access_t definition
		/// </summary>  
		 public enum Access_tEnumeration
		{
			einvisible = 0,
			eno_access = einvisible,
			eread = 1,
			eread_write = 2
		}

		private Access_tEnumeration _eAccess_t;			// value
		private Access_tEnumeration _eAccess_tDefault;	// default value

		/// <summary>
		/// Conversion of enumeration value to xml string
		/// </summary>  
		private string ConvertToString(Access_tEnumeration e)
		{
			// The enumeration value is used as an array index, so it only works for values 0 to 2.
			// For example, eread_write (2) gives "read/write".
			return Access_tString[(int) e];
		}

		// conversion of xml string to component enumeration value
		private Access_tEnumeration ConvertToEnum(string s)
		{
			// This is an exact, case-sensitive match against the table. The array position gives
			// the enumeration value, so the order of the table must stay the same as the
			// enumeration.
			for(int i=0;i < Access_tString.GetLength(0); i++)
			{
			   if(s == Access_tString[i])
			   {
				   return (Access_tEnumeration) i;
			   }
			}
			// Any text that does not match, such as "Read" or "", becomes einvisible, so unknown
			// input silently turns into the lowest access level.
			return Access_tEnumeration.einvisible;
		}

		/// <summary>
		/// Field initializers run before the constructor body, so the table can already be used
		/// when the constructor converts the default value.
		/// </summary>
		private string[] Access_tString = 
		{
			"invisible",
			"read",
			"read/write"
		};


		// constructor -------------------------------------------------------
		/// <summary>
		/// constructor (inherits all constructor parameters from base class).
		/// </summary>
		public XmlAttribAccess_tEnum(string sName, string sDefaultValue, XmlElementUsage tUsage, 
			string sSchemaTypeString ):base(sName, sDefaultValue, XmlType.Enumeration, tUsage, sSchemaTypeString)
		{ 
			// With an empty default, both fields keep the enumeration's zero value, which is
			// einvisible.
			if(sDefaultValue != "")
			{
				_eAccess_tDefault = ConvertToEnum(sDefaultValue);
				_eAccess_t = _eAccess_tDefault;
			}
		}
		protected override void ConvertToValue(string value)
		{
			_eAccess_t = ConvertToEnum(value);
		}

		protected override string ConvertValueToString()
		{
			return ConvertToString(_eAccess_t);
		}
		protected override string ConvertDefaultValueToString()
		{
			return ConvertToString(_eAccess_tDefault); 
		}

		// properties --------------------------------------------------------
		/// <summary>
		/// accessor method to value of this attribute
		/// </summary> 
		public Access_tEnumeration Value
		{
			get 
			{ 	return _eAccess_t;	}
			set	
			{	ValueGetsValue(); 
				_eAccess_t = value; 
			}
		}
		/// <summary>
		/// accessor method to default value of this attribute
		/// </summary> 
        public Access_tEnumeration DefaultValue
		{
			get { return _eAccess_tDefault; }
		}
	}// XmlAttribAccess_tEnum
}
