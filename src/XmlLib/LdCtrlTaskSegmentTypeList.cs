namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskSegmentType CustomList type
	/// </summary>
	public class LdCtrlTaskSegmentTypeList : CustomListBase
	{
		/// <summary>
		/// Holds the element name, default value and usage that each new element is built from.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskSegmentTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// create the CustomListElementInfo
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlTaskSegmentType, sElementName, typeof(LdCtrlTaskSegmentType), sDefaultValue, elementUsage);

			// add the ListElementInfo
			AddElementInfo(_listElementInfo);
		}

		/// <summary>
		/// read only access to first element
		/// </summary>
		public LdCtrlTaskSegmentType First
		{
			// Throws ArgumentOutOfRangeException when the list is empty.
			get { return ((LdCtrlTaskSegmentType)_list[0]); }
		}

		/// <summary>
		/// read only access to element via its index
		/// </summary>
		public LdCtrlTaskSegmentType this[int i]
		{
			// Any index outside 0 to Count-1 throws.
			get { return ((LdCtrlTaskSegmentType)_list[i]); }
		}

		/// <summary>
		/// create a new element of type LdCtrlTaskSegmentType, add it to the list and return it to caller
		/// </summary>
		public LdCtrlTaskSegmentType AddNewLdCtrlTaskSegment()
		{
			// Looked up by the stored element name; the cast throws if the base class returns
			// another type.
			LdCtrlTaskSegmentType element = ((LdCtrlTaskSegmentType)base.AddNewObject(_listElementInfo.ElementName));
			return(element);
		}

		/// <summary>
		/// create a new element of type LdCtrlTaskSegmentType and return it to caller
		/// </summary>
		public LdCtrlTaskSegmentType NewLdCtrlTaskSegment()
		{
			// The base method name implies the element is not added to the list, unlike
			// AddNewLdCtrlTaskSegment.
			return((LdCtrlTaskSegmentType)base.NewObject(_listElementInfo.ElementName));
		}
	}

}
