/*
 * Defines a list wrapper and its item type for description text. The list registers one
 * CustomListElementInfos naming DescriptionType as the item class. AddNewDescription and
 * NewDescription then request an object from the base under that element name and cast the result.
 * Each item's value is a string attribute tagged with the Description_t schema type.
 */
namespace XmlLib
{
	/// <summary>
	/// XML schema type DescriptionTypeList_t 
	/// </summary>
	public class DescriptionTypeList : CustomListBase
	{
		/// <summary>
		/// Holds the element name, item class, default and usage that the base uses to create items
		/// of this list.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		public DescriptionTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent)
			: base(parent)
		{
			_listElementInfo = new CustomListElementInfos( ClassNameEnumeration.DescriptionType ,sElementName,typeof(DescriptionType),sDefaultValue,elementUsage);
			base.AddElementInfo( _listElementInfo );
		}

		public DescriptionType First
		{
			get
			{
				// No empty check is made, so at least one item must exist before First is read.
				return (DescriptionType)_list[0];
			}
		}

		public DescriptionType this[int i]	
		{
			get
			{
				return (DescriptionType)_list[i];
			}
		}

		public DescriptionType AddNewDescription()
		{
			DescriptionType newobj = (DescriptionType)AddNewObject(_listElementInfo.ElementName);
			return newobj;
		}

		public DescriptionType NewDescription()
		{
			return (DescriptionType)NewObject(_listElementInfo.ElementName);
		}

	}

	/// <summary>
	/// XML schema type Description_t 
	/// </summary>
	public class DescriptionType : CustomElementBase
	{
		public DescriptionType(): base("DescriptionType",ClassNameEnumeration.DescriptionType)
		{
		}

		public DescriptionType( ListElementInfos elementInfos)
			: base(elementInfos, ClassNameEnumeration.DescriptionType)
		{
			// The default value and usage come from the list that created this item; the
			// parameterless constructor leaves _value unset.
			_value		= new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"Description_t");
		}
	}
}
