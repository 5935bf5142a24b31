namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskPtrType CustomList type
	/// </summary>
	public class LdCtrlTaskPtrTypeList : CustomListBase
	{
		/// <summary>
		/// Holds the element name, default value and usage that each new element is built from.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskPtrTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// create the CustomListElementInfo
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlTaskPtrType, sElementName, typeof(LdCtrlTaskPtrType), sDefaultValue, elementUsage);

			// add the ListElementInfo
			AddElementInfo(_listElementInfo);
		}

		/// <summary>
		/// read only access to first element
		/// </summary>
		public LdCtrlTaskPtrType First
		{
			// Throws ArgumentOutOfRangeException when the list is empty.
			get { return ((LdCtrlTaskPtrType)_list[0]); }
		}

		/// <summary>
		/// read only access to element via its index
		/// </summary>
		public LdCtrlTaskPtrType this[int i]
		{
			// Any index outside 0 to Count-1 throws.
			get { return ((LdCtrlTaskPtrType)_list[i]); }
		}

		/// <summary>
		/// create a new element of type LdCtrlTaskPtrType, add it to the list and return it to caller
		/// </summary>
		public LdCtrlTaskPtrType AddNewLdCtrlTaskPtr()
		{
			// Looked up by the stored element name; the cast throws if the base class returns
			// another type.
			LdCtrlTaskPtrType element = ((LdCtrlTaskPtrType)base.AddNewObject(_listElementInfo.ElementName));
			return(element);
		}

		/// <summary>
		/// create a new element of type LdCtrlTaskPtrType and return it to caller
		/// </summary>
		public LdCtrlTaskPtrType NewLdCtrlTaskPtr()
		{
			// The base method name implies the element is not added to the list, unlike
			// AddNewLdCtrlTaskPtr.
			return((LdCtrlTaskPtrType)base.NewObject(_listElementInfo.ElementName));
		}
	}

}
