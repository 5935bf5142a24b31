using System.Xml;

namespace XmlLib
{
	/// <summary>
	/// Attribute whose value is one of four priority names, kept as an enumeration and written back
	/// as its name.
	/// </summary>
	public class XmlAttribComObjectPriority_tEnum : XmlAttribBase
	{
		private		ComObjectPriority_tEnumeration	_eComObjectPriority_t;
		private		ComObjectPriority_tEnumeration	_eComObjectPriority_tDefault;
		/// <summary>
		/// Array position must match the enumeration order: index 0 is eLow, 3 is eSystem;
		/// reordering either breaks conversion both ways.
		/// </summary>
		private	string[]					ComObjectPriority_tString = new string[] {"Low", "High", "Alert", "System"};

		private string ConvertToString(ComObjectPriority_tEnumeration e)
		{
			// Casting the enum to int indexes the array, so a value outside 0..3 throws.
			return ComObjectPriority_tString[(int) e];
		}
		/// <summary>
		/// Linear, case-sensitive match; any unknown, empty or differently cased name becomes eLow,
		/// so "high" reads as eLow.
		/// </summary>
		private ComObjectPriority_tEnumeration ConvertToEnum(string s)
		{
			for(int i=0;i<ComObjectPriority_tString.GetLength(0);i++)
			{
				if (s == ComObjectPriority_tString[i])
				{
					return (ComObjectPriority_tEnumeration) i;
				}
			}
			return ComObjectPriority_tEnumeration.eLow;
		}

		
		/// <summary>
		/// public constructor of enumeration XmlAttribComObjectPriority_tEnum
		/// </summary>
		/// <param name="sName">Name of the C# variable that represents the enumeration</param>
		/// <param name="sDefaultValue">Default value of the enumeration</param>
		/// <param name="tUsage">XmlElementUsage of the enumeration</param>
		/// <param name="sSchemaTypeString">type of schema-enumeration</param>
		public XmlAttribComObjectPriority_tEnum(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString) : base(sName, sDefaultValue, XmlType.Enumeration, tUsage, sSchemaTypeString)
		{
			// With an empty default both the default and the value stay at the enum's zero value,
			// eLow.
			if (sDefaultValue != "")
			{
				_eComObjectPriority_tDefault = ConvertToEnum(sDefaultValue);
				_eComObjectPriority_t = _eComObjectPriority_tDefault;
			}
		}
		/// <summary>
		/// The enumeration inside an enumeration class
		/// </summary>
		public enum ComObjectPriority_tEnumeration
			{
				eLow,
				eHigh,
				eAlert,
				eSystem
			}

		/// <summary>
		/// Called by the base class when reading; unrecognised text becomes eLow.
		/// </summary>
		override protected void ConvertToValue(string value)
		{
			_eComObjectPriority_t=ConvertToEnum(value);
		}
		override protected string ConvertValueToString()
		{
			return ConvertToString(_eComObjectPriority_t);
		}
		override protected string ConvertDefaultValueToString()
		{
			return ConvertToString(_eComObjectPriority_tDefault);
		}
		/// <summary>
		/// Represents the value of the Enumeration class as a C# Propert
		/// </summary>
		public ComObjectPriority_tEnumeration Value
		{
			get {return _eComObjectPriority_t;}
			// ValueGetsValue is called before storing, so setting the value goes through the base
			// class each time.
			set{ValueGetsValue();_eComObjectPriority_t=value;}
		}
		/// <summary>
		/// Represents the default value of the Enumeration class as a C# Propert
		/// </summary>
		public ComObjectPriority_tEnumeration DefaultValue
		{
			get {return _eComObjectPriority_tDefault;}
			}
	} // end of class definition XmlAttribComObjectPriority_tEnum

	/// <summary>
	/// Typed list of ComObjectPriority_tType elements.
	/// </summary>
	public class ComObjectPriority_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectPriority_tTypeList(string		sElementName,
			string		sDefaultValue,
			XmlElementUsage		elementUsage,
			ElementBase	parent): base(parent)
		{
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ComObjectPriority_tType, sElementName,	typeof(ComObjectPriority_tType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
						
		/// <summary>
		/// Represents the first ofthis list as a C# property
		/// </summary>
		public ComObjectPriority_tType First
		{
			get	{ return((ComObjectPriority_tType) _list[0]); }
		}
		/// <summary>
		/// Represents the i-th of this list as a C# property
		/// </summary>
		public ComObjectPriority_tType this[int i]
		{
							get	{ return((ComObjectPriority_tType) _list[i]); }
			}

		/// <summary>
		/// Adds a new element to the list
		/// </summary>
		/// <returns ComObjectPriority_tType></returns>
		public ComObjectPriority_tType AddNewComObjectPriority_t()
		{
			ComObjectPriority_tType e = (ComObjectPriority_tType) AddNewObject(_listElementInfo.ElementName);
			return e;
		}

		/// <summary>
		/// Creates a new XmlElement to be set in the List
		/// </summary>
		/// <returns ComObjectPriority_tType></returns>
		public ComObjectPriority_tType NewComObjectPriority_t()
		{
			return((ComObjectPriority_tType)NewObject(_listElementInfo.ElementName));
		}
	} // end of class definition ComObjectPriority_tTypeList

	/// <summary>
	/// Leaf element without attributes or children; only the list-driven constructor creates a text
	/// value.
	/// </summary>
	public class ComObjectPriority_tType : CustomElementBase
	{

		public ComObjectPriority_tType() : base("ComObjectPriority_tType", ClassNameEnumeration.ComObjectPriority_tType)
		{
		}
		
		public ComObjectPriority_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ComObjectPriority_tType)
		{

			_value								= new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
		
	} // end of class definition ComObjectPriority_tType
}
