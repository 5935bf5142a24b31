namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlRelSegmentType CustomList type
	/// </summary>
	public class LdCtrlRelSegmentTypeList : CustomListBase
	{
		/// <summary>
		/// Holds the element name, default value and usage that every new element of this list is
		/// created from.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlRelSegmentTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// create the CustomListElementInfo
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlRelSegmentType, sElementName, typeof(LdCtrlRelSegmentType), sDefaultValue, elementUsage);

			// add the ListElementInfo
			AddElementInfo(_listElementInfo);
		}

		/// <summary>
		/// read only access to first element
		/// </summary>
		public LdCtrlRelSegmentType First
		{
			// Throws ArgumentOutOfRangeException when the list is empty.
			get { return ((LdCtrlRelSegmentType)_list[0]); }
		}

		/// <summary>
		/// read only access to element via its index
		/// </summary>
		public LdCtrlRelSegmentType this[int i]
		{
			// Any index outside 0 to Count-1 throws.
			get { return ((LdCtrlRelSegmentType)_list[i]); }
		}

		/// <summary>
		/// create a new element of type LdCtrlRelSegmentType, add it to the list and return it to caller
		/// </summary>
		public LdCtrlRelSegmentType AddNewLdCtrlRelSegment()
		{
			// Looked up by the element name stored at construction; the cast throws if the base
			// class returns another type.
			LdCtrlRelSegmentType element = ((LdCtrlRelSegmentType)base.AddNewObject(_listElementInfo.ElementName));
			return(element);
		}

		/// <summary>
		/// create a new element of type LdCtrlRelSegmentType and return it to caller
		/// </summary>
		public LdCtrlRelSegmentType NewLdCtrlRelSegment()
		{
			// The base method name implies the element is not added to the list, unlike
			// AddNewLdCtrlRelSegment.
			return((LdCtrlRelSegmentType)base.NewObject(_listElementInfo.ElementName));
		}
	}

}
