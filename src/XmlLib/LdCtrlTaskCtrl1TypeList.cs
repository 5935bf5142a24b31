namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskCtrl1Type CustomList type
	/// </summary>
	public class LdCtrlTaskCtrl1TypeList : CustomListBase
	{
		/// <summary>
		/// Holds the element name, default value and usage that each new element is built from.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskCtrl1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// create the CustomListElementInfo
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlTaskCtrl1Type, sElementName, typeof(LdCtrlTaskCtrl1Type), sDefaultValue, elementUsage);

			// add the ListElementInfo
			AddElementInfo(_listElementInfo);
		}

		/// <summary>
		/// read only access to first element
		/// </summary>
		public LdCtrlTaskCtrl1Type First
		{
			// Throws ArgumentOutOfRangeException when the list is empty.
			get { return ((LdCtrlTaskCtrl1Type)_list[0]); }
		}

		/// <summary>
		/// read only access to element via its index
		/// </summary>
		public LdCtrlTaskCtrl1Type this[int i]
		{
			// Any index outside 0 to Count-1 throws.
			get { return ((LdCtrlTaskCtrl1Type)_list[i]); }
		}

		/// <summary>
		/// create a new element of type LdCtrlTaskCtrl1Type, add it to the list and return it to caller
		/// </summary>
		public LdCtrlTaskCtrl1Type AddNewLdCtrlTaskCtrl1()
		{
			// Looked up by the stored element name; the cast throws if the base class returns
			// another type.
			LdCtrlTaskCtrl1Type element = ((LdCtrlTaskCtrl1Type)base.AddNewObject(_listElementInfo.ElementName));
			return(element);
		}

		/// <summary>
		/// create a new element of type LdCtrlTaskCtrl1Type and return it to caller
		/// </summary>
		public LdCtrlTaskCtrl1Type NewLdCtrlTaskCtrl1()
		{
			// The base method name implies the element is not added to the list, unlike
			// AddNewLdCtrlTaskCtrl1.
			return((LdCtrlTaskCtrl1Type)base.NewObject(_listElementInfo.ElementName));
		}
	}

}
