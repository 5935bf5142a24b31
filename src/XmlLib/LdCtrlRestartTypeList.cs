namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlRestartType CustomList type
	/// </summary>
	public class LdCtrlRestartTypeList : CustomListBase
	{
		/// <summary>
		/// Holds the element name, default value and usage that each new element is built from.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlRestartTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// create the CustomListElementInfo
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlRestartType, sElementName, typeof(LdCtrlRestartType), sDefaultValue, elementUsage);

			// add the ListElementInfo
			AddElementInfo(_listElementInfo);
		}

		/// <summary>
		/// read only access to first element
		/// </summary>
		public LdCtrlRestartType First
		{
			// Throws ArgumentOutOfRangeException when the list is empty.
			get { return ((LdCtrlRestartType)_list[0]); }
		}

		/// <summary>
		/// read only access to element via its index
		/// </summary>
		public LdCtrlRestartType this[int i]
		{
			// Any index outside 0 to Count-1 throws.
			get { return ((LdCtrlRestartType)_list[i]); }
		}

		/// <summary>
		/// create a new element of type LdCtrlRestartType, add it to the list and return it to caller
		/// </summary>
		public LdCtrlRestartType AddNewLdCtrlRestart()
		{
			// Looked up by the stored element name; the cast throws if the base class returns
			// another type.
			LdCtrlRestartType element = ((LdCtrlRestartType)base.AddNewObject(_listElementInfo.ElementName));
			return(element);
		}

		/// <summary>
		/// create a new element of type LdCtrlRestartType and return it to caller
		/// </summary>
		public LdCtrlRestartType NewLdCtrlRestart()
		{
			// The base method name implies the element is not added to the list, unlike
			// AddNewLdCtrlRestart.
			return((LdCtrlRestartType)base.NewObject(_listElementInfo.ElementName));
		}
	}

}
