namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlUnloadType CustomList type
	/// </summary>
	public class LdCtrlUnloadTypeList : CustomListBase
	{
		/// <summary>
		/// Holds the element name, default value and usage that each new element is built from.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlUnloadTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// create the CustomListElementInfo
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlUnloadType, sElementName, typeof(LdCtrlUnloadType), sDefaultValue, elementUsage);

			// add the ListElementInfo
			AddElementInfo(_listElementInfo);
		}

		/// <summary>
		/// read only access to first element
		/// </summary>
		public LdCtrlUnloadType First
		{
			// Throws ArgumentOutOfRangeException when the list is empty.
			get { return ((LdCtrlUnloadType)_list[0]); }
		}

		/// <summary>
		/// read only access to element via its index
		/// </summary>
		public LdCtrlUnloadType this[int i]
		{
			// Any index outside 0 to Count-1 throws.
			get { return ((LdCtrlUnloadType)_list[i]); }
		}

		/// <summary>
		/// create a new element of type LdCtrlUnloadType, add it to the list and return it to caller
		/// </summary>
		public LdCtrlUnloadType AddNewLdCtrlUnload()
		{
			// Looked up by the stored element name; the cast throws if the base class returns
			// another type.
			LdCtrlUnloadType element = ((LdCtrlUnloadType)base.AddNewObject(_listElementInfo.ElementName));
			return(element);
		}

		/// <summary>
		/// create a new element of type LdCtrlUnloadType and return it to caller
		/// </summary>
		public LdCtrlUnloadType NewLdCtrlUnload()
		{
			// The base method name implies the element is not added to the list, unlike
			// AddNewLdCtrlUnload.
			return((LdCtrlUnloadType)base.NewObject(_listElementInfo.ElementName));
		}
	}

}
