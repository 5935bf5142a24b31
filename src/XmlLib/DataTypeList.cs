/*
 * Defines a list wrapper and its item type for a schema type whose value is base64 binary. The
 * list constructor builds one CustomListElementInfos (item class, element name, default value,
 * usage) and registers it with the base. AddNewData and NewData then ask the base for an object by
 * that element name and cast it to DataType.
 */
namespace XmlLib
{
	/// <summary>
	/// XML schema type DataTypeList_t 
	/// </summary>
	public class DataTypeList : CustomListBase
	{
		/// <summary>
		/// Describes every item of this list; its ElementName is the key passed to AddNewObject and
		/// NewObject.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		public DataTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.DataType ,sElementName,typeof(DataType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public DataType First
		{
			get
			{
				// Index 0 is read with no count check, so callers must make sure the list holds an
				// item first.
				return (DataType)_list[0];
			}
		}

		public DataType this[int i]	
		{
			get
			{
				return (DataType)_list[i];
			}
		}

		public DataType AddNewData()
		{
			// The cast throws InvalidCastException if the base returns anything other than a
			// DataType for this element name.
			DataType newobj = (DataType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public DataType NewData()
		{
			return (DataType)NewObject(_listElementInfo.ElementName);
		}

	}

	/// <summary>
	/// XML schema type DataType_t 
	/// </summary>
	public class DataType : CustomElementBase
	{
		public DataType(): base("DataType",ClassNameEnumeration.DataType)
		{
		}

		public DataType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.DataType)
		{
			// The value is typed as base64 binary, with the default and usage taken from the
			// list's element infos; the parameterless constructor sets no _value here.
			_value		= new XmlAttribBase64Binary("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"xs:base64Binary");
		}

		#region object model
		public XmlAttribBase64Binary ElementValue
		{
			get { return (XmlAttribBase64Binary)base.ElementValue; }
		}

		#endregion
	}
}
