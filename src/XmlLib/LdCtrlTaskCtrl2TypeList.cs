namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskCtrl2Type CustomList type
	/// </summary>
	public class LdCtrlTaskCtrl2TypeList : CustomListBase
	{
		/// <summary>
		/// Holds the element name, default value and usage that each new element is built from.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskCtrl2TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// create the CustomListElementInfo
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlTaskCtrl2Type, sElementName, typeof(LdCtrlTaskCtrl2Type), sDefaultValue, elementUsage);

			// add the ListElementInfo
			AddElementInfo(_listElementInfo);
		}

		/// <summary>
		/// read only access to first element
		/// </summary>
		public LdCtrlTaskCtrl2Type First
		{
			// Throws ArgumentOutOfRangeException when the list is empty.
			get { return ((LdCtrlTaskCtrl2Type)_list[0]); }
		}

		/// <summary>
		/// read only access to element via its index
		/// </summary>
		public LdCtrlTaskCtrl2Type this[int i]
		{
			// Any index outside 0 to Count-1 throws.
			get { return ((LdCtrlTaskCtrl2Type)_list[i]); }
		}

		/// <summary>
		/// create a new element of type LdCtrlTaskCtrl2Type, add it to the list and return it to caller
		/// </summary>
		public LdCtrlTaskCtrl2Type AddNewLdCtrlTaskCtrl2()
		{
			// Looked up by the stored element name; the cast throws if the base class returns
			// another type.
			LdCtrlTaskCtrl2Type element = ((LdCtrlTaskCtrl2Type)base.AddNewObject(_listElementInfo.ElementName));
			return(element);
		}

		/// <summary>
		/// create a new element of type LdCtrlTaskCtrl2Type and return it to caller
		/// </summary>
		public LdCtrlTaskCtrl2Type NewLdCtrlTaskCtrl2()
		{
			// The base method name implies the element is not added to the list, unlike
			// AddNewLdCtrlTaskCtrl2.
			return((LdCtrlTaskCtrl2Type)base.NewObject(_listElementInfo.ElementName));
		}
	}

}
