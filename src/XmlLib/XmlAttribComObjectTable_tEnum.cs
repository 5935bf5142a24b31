/*
 * Maps the strings Type_1 and Type_2 to a two-value enum by array position and back, and holds a
 * current and a default value for the XmlAttribBase overrides.
 */
namespace XmlLib
{
	public class XmlAttribComObjectTable_tEnum : XmlAttribBase
	{
		public enum ComObjectTable_tEnumeration {eType_1, eType_2 };
		private ComObjectTable_tEnumeration _eComObjectTable_t;
		private ComObjectTable_tEnumeration _eComObjectTable_tDefault;

		private string[] ComObjectTable_tString = new string[] {"Type_1",
			"Type_2"};

		private string ConvertToString(ComObjectTable_tEnumeration e)
		{
			// Indexes by the enum's integer value, so a value cast from an out-of-range integer
			// throws IndexOutOfRangeException.
			return ComObjectTable_tString[(int)e];
		}

		/// <summary>
		/// Exact, case-sensitive match by index: Type_2 gives eType_2, while type_2, null or any
		/// unknown text falls back to eType_1.
		/// </summary>
		private ComObjectTable_tEnumeration ConvertToEnum(string s)
		{
			for (int i=0; i<ComObjectTable_tString.GetLength(0); i++)
			{
				if (s == ComObjectTable_tString[i])
				{
					return (ComObjectTable_tEnumeration)i;
				}
			}
			return ComObjectTable_tEnumeration.eType_1;
		}

		public XmlAttribComObjectTable_tEnum(string sName, string sDefaultValue, XmlElementUsage tUsage,
			string sSchemaTypeString) : base(sName, sDefaultValue, XmlType.Enumeration, tUsage, sSchemaTypeString)
		{
			// An empty default skips conversion, and both fields keep the enum's zero value,
			// eType_1; null is not empty, goes through ConvertToEnum and also yields eType_1.
			if (sDefaultValue !="")
			{
				_eComObjectTable_tDefault = ConvertToEnum(sDefaultValue);
				_eComObjectTable_t = _eComObjectTable_tDefault;
			}
		}

		protected override void ConvertToValue(string value)
		{
			_eComObjectTable_t = ConvertToEnum(value);
		}

		protected override string ConvertValueToString()
		{
			return ConvertToString(_eComObjectTable_t);
		}

		protected override string ConvertDefaultValueToString()
		{
			return ConvertToString(_eComObjectTable_tDefault);
		}

		public ComObjectTable_tEnumeration Value
		{
			get
			{
				return _eComObjectTable_t;
			}
			set
			{
				ValueGetsValue();
				_eComObjectTable_t = value;
			}
		}

		public ComObjectTable_tEnumeration DefaultValue
		{
			get
			{
				return _eComObjectTable_tDefault;
			}
		}
	}
}
