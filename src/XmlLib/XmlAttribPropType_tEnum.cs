/*
 * Maps the 'PropType_t' attribute between its text form and an enumeration. A string array and the
 * PropType_tEnumeration values share positions, so converting is array indexing one way and a
 * linear search the other. The constructor parses a non-empty default into both the default and
 * the current value. The base class reaches the value through the three overrides: ConvertToValue
 * for reading text, and ConvertValueToString and ConvertDefaultValueToString for writing it. Text
 * not in the array becomes ePDT_CONTROL.
 */
using System;

namespace XmlLib
{
    #region XmlAttrib enumerations


	//--------------------------------------------
	// Enumeration class for Attrib 'PropType_t'
	//--------------------------------------------

	public class XmlAttribPropType_tEnum : XmlAttribBase
	{
		/// <summary>
		/// Position i must hold the text of the enum member whose value is i; reordering or
		/// inserting an entry without changing the enum breaks both conversions.
		/// </summary>
		private string[] PropType_tString = new string[]{
                                          "PDT_CONTROL",
                                          "PDT_CHAR",
                                          "PDT_UNSIGNED_CHAR",
                                          "PDT_INT",
                                          "PDT_UNSIGNED_INT",
                                          "PDT_EIB_FLOAT",
                                          "PDT_DATE",
                                          "PDT_TIME",
                                          "PDT_LONG",
                                          "PDT_UNSIGNED_LONG",
                                          "PDT_FLOAT",
                                          "PDT_DOUBLE",
                                          "PDT_CHAR_BLOCK",
                                          "PDT_POLL_GROUP_SETTINGS",
                                          "PDT_SHORT_CHAR_BLOCK",
                                          "PDT_DATE_TIME",
                                          "PDT_VARIABLE_LENGTH",
                                          "PDT_GENERIC_01",
                                          "PDT_GENERIC_02",
                                          "PDT_GENERIC_03",
                                          "PDT_GENERIC_04",
                                          "PDT_GENERIC_05",
                                          "PDT_GENERIC_06",
                                          "PDT_GENERIC_07",
                                          "PDT_GENERIC_08",
                                          "PDT_GENERIC_09",
                                          "PDT_GENERIC_10",
                                          "PDT_GENERIC_11",
                                          "PDT_GENERIC_12",
                                          "PDT_GENERIC_13",
                                          "PDT_GENERIC_14",
                                          "PDT_GENERIC_15",
                                          "PDT_GENERIC_16",
                                          "PDT_GENERIC_17",
                                          "PDT_GENERIC_18",
                                          "PDT_GENERIC_19",
                                          "PDT_GENERIC_20",
                                          "PDT_VERSION",
                                          "PDT_ALARM_INFO",
                                          "PDT_BINARY_INFORMATION",
                                          "PDT_BITSET8",
                                          "PDT_BITSET16",
                                          "PDT_ENUM8",
                                          "PDT_SCALING",
                                          "PDT_NE_VL",
                                          "PDT_NE_FL",
                                          "PDT_FUNCTION"};

		// Members
		public enum PropType_tEnumeration 
		{
			/// <summary>
			/// Values run 0 to 46 with no gaps, matching the 47 array positions.
			/// </summary>
			ePDT_CONTROL = 0,
			ePDT_CHAR = 1,
			ePDT_UNSIGNED_CHAR = 2,
			ePDT_INT = 3,
			ePDT_UNSIGNED_INT = 4,
			ePDT_EIB_FLOAT = 5,
			ePDT_DATE = 6,
			ePDT_TIME = 7,
			ePDT_LONG = 8,
			ePDT_UNSIGNED_LONG = 9,
			ePDT_FLOAT = 10,
			ePDT_DOUBLE = 11,
			ePDT_CHAR_BLOCK = 12,
			ePDT_POLL_GROUP_SETTINGS = 13,
			ePDT_SHORT_CHAR_BLOCK = 14,
			ePDT_DATE_TIME = 15,
			ePDT_VARIABLE_LENGTH = 16,
			ePDT_GENERIC_01 = 17,
			ePDT_GENERIC_02 = 18,
			ePDT_GENERIC_03 = 19,
			ePDT_GENERIC_04 = 20,
			ePDT_GENERIC_05 = 21,
			ePDT_GENERIC_06 = 22,
			ePDT_GENERIC_07 = 23,
			ePDT_GENERIC_08 = 24,
			ePDT_GENERIC_09 = 25,
			ePDT_GENERIC_10 = 26,
			ePDT_GENERIC_11 = 27,
			ePDT_GENERIC_12 = 28,
			ePDT_GENERIC_13 = 29,
			ePDT_GENERIC_14 = 30,
			ePDT_GENERIC_15 = 31,
			ePDT_GENERIC_16 = 32,
			ePDT_GENERIC_17 = 33,
			ePDT_GENERIC_18 = 34,
			ePDT_GENERIC_19 = 35,
			ePDT_GENERIC_20 = 36,
			ePDT_VERSION = 37,
			ePDT_ALARM_INFO = 38,
			ePDT_BINARY_INFORMATION = 39,
			ePDT_BITSET8 = 40,
			ePDT_BITSET16 = 41,
			ePDT_ENUM8 = 42,
			ePDT_SCALING = 43,
			ePDT_NE_VL = 44,
			ePDT_NE_FL = 45,
			ePDT_FUNCTION = 46
		}

		// Variables
		PropType_tEnumeration _ePropType_t;				// Actual attribute value
		/// <summary>
		/// Like _ePropType_t, this stays at the enum's zero value, ePDT_CONTROL, when the
		/// constructor gets an empty default.
		/// </summary>
		PropType_tEnumeration _ePropType_tDefault;		// Default attribute value


        #region Member functions

		private string ConvertToString(PropType_tEnumeration e)
		{
			// The enum value is used as the array index, so ePDT_FLOAT (10) gives "PDT_FLOAT". A
			// value cast from an int outside 0 to 46 throws IndexOutOfRangeException.
			return (PropType_tString[(int)e]);
		}


		/// <summary>
		/// Walks the array in order and returns the first position whose text equals s; for
		/// example, "PDT_DATE" stops at i = 6 and returns ePDT_DATE.
		/// </summary>
		private PropType_tEnumeration ConvertToEnum(string s)
		{
			// Convert string type to enumeration type
			for (int i = 0; i < PropType_tString.GetLength(0); i++)
			{
				// The == comparison is ordinal and case-sensitive, so "pdt_date" does not match
				// and falls through to the default below.
				if (s == PropType_tString[i])
				{
					// Valid because enum values equal array positions.
					return (PropType_tEnumeration)i;
				}
			}

			// Return default value if not found in list
			return PropType_tEnumeration.ePDT_CONTROL;
		}

        #endregion


        #region Member access


		public PropType_tEnumeration Value
		{
			get
			{
				return _ePropType_t;
			}
			set
			{
                // The base method runs on every assignment, before the field changes.
                base.ValueGetsValue();
				_ePropType_t = value;
			}
		}

		public PropType_tEnumeration DefaultValue
		{
			get
			{
				// Fixed at construction; nothing in this class changes it later.
				return _ePropType_tDefault;
			}
		}

        #endregion
	

		#region Constructor


		public XmlAttribPropType_tEnum(	System.String sName, 
										System.String sDefaultValue, 
										XmlElementUsage tUsage,
										System.String sSchemaTypeString) :base(
										sName, 
										sDefaultValue, 
										XmlType.Enumeration, 
										tUsage, 
										sSchemaTypeString)
		{
			// An empty default skips parsing, so both fields keep the zero value ePDT_CONTROL
			// instead of going through ConvertToEnum.
			if (sDefaultValue != "")
			{
				// An unknown default string also gives ePDT_CONTROL.
				_ePropType_tDefault = ConvertToEnum(sDefaultValue);
				// The current value starts equal to the default.
				_ePropType_t = _ePropType_tDefault;
			}
		}

		#endregion


		#region Virtuals


		protected override void ConvertToValue(string value)
		{
			   // Sets the field directly, so ValueGetsValue is not called on this path as it is in
			   // the Value setter. Unmatched text stores ePDT_CONTROL.
			   _ePropType_t = ConvertToEnum(value);
		}


		protected override string ConvertValueToString()
		{
			// Throws IndexOutOfRangeException if the stored value lies outside 0 to 46.
			return ConvertToString(_ePropType_t);
		}


		protected override string ConvertDefaultValueToString()
		{
			// Returns "PDT_CONTROL" when the constructor got an empty default, because the field
			// then holds the zero value.
			return ConvertToString(_ePropType_tDefault);
		}

		#endregion


	} // End of XmlAttribPropType_tEnum class

    #endregion
}
