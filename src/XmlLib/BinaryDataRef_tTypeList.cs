namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class BinaryDataRef_tTypeList : CustomListBase
	{
		/// <summary>
		/// The single element description this list creates its items from: the element name, the
		/// concrete item type and the default value and usage that each new item receives.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// sElementName is the schema element name the items carry in the document, while
		/// sDefaultValue and elementUsage become the defaults for every new item.
		/// </summary>
		public BinaryDataRef_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.BinaryDataRef_tType, sElementName, typeof(BinaryDataRef_tType), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public BinaryDataRef_tType First
		{
			get
			{
				// Throws when the list is empty, so check that it has an item before reading
				// First.
				return (BinaryDataRef_tType)base._list[0];
			}
		}

		public BinaryDataRef_tType this[int i]
		{
			get
			{
				// The cast assumes that every entry in _list is a BinaryDataRef_tType, which holds
				// as long as items come only through this list's element description.
				return (BinaryDataRef_tType)_list[i];
			}
		}

		public BinaryDataRef_tType AddNewBinaryDataRef_t()
		{
			// AddNewObject is given the element name of the single element description registered
			// in the constructor, so the object it returns is of that description's type.
			BinaryDataRef_tType oBinaryDataRef_t= (BinaryDataRef_tType)AddNewObject(_listElementInfo.ElementName);
			return oBinaryDataRef_t;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///BinaryDataRef_tTypeList as parent calls BinaryDataRef_tType as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///BinaryDataRef_tTypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call BinaryDataRef_tTypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public BinaryDataRef_tType NewBinaryDataRef_t()
		{
			return (BinaryDataRef_tType)NewObject(_listElementInfo.ElementName);
		}
	}
}
