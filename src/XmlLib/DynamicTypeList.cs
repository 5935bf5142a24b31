/*
 * Defines a list wrapper and its item type for a value tagged ApplicationDynamic_t. The list
 * registers one CustomListElementInfos naming DynamicType as the item class. AddNewDynamic and
 * NewDynamic request an object from the base by that element name and cast it.
 */
namespace XmlLib
{
	/// <summary>
	/// XML schema type DynamicTypeList_t 
	/// </summary>
	public class DynamicTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public DynamicTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.DynamicType ,sElementName,typeof(DynamicType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public DynamicType First
		{
			get
			{
				// Index 0 is read unchecked, so the list must hold at least one item.
				return (DynamicType)_list[0];
			}
		}

		public DynamicType this[int i]	
		{
			get
			{
				return (DynamicType)_list[i];
			}
		}

		public DynamicType AddNewDynamic()
		{
			// Throws InvalidCastException if the base produces an object of another type for this
			// element name.
			DynamicType newobj = (DynamicType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public DynamicType NewDynamic()
		{
			return (DynamicType)NewObject(_listElementInfo.ElementName);
		}

	}

	/// <summary>
	/// XML schema type DynamicType_t 
	/// </summary>
	public class DynamicType : CustomElementBase
	{
		public DynamicType(): base("DynamicType",ClassNameEnumeration.DynamicType)
		{
		}

		public DynamicType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.DynamicType)
		{
			// The string value carries the ApplicationDynamic_t schema type; the parameterless
			// constructor sets no _value.
			_value		= new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"ApplicationDynamic_t");
		}
	}
}
