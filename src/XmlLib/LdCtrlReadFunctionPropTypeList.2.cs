namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlReadFunctionPropType CustomList type
	/// </summary>
	public class LdCtrlReadFunctionPropTypeList : CustomListBase
	{
		/// <summary>
		/// Holds the element name, default value and usage that every new element of this list is
		/// created from.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlReadFunctionPropTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// create the CustomListElementInfo
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlReadFunctionPropType, sElementName, typeof(LdCtrlReadFunctionPropType), sDefaultValue, elementUsage);

			// add the ListElementInfo
			AddElementInfo(_listElementInfo);
		}

		/// <summary>
		/// read only access to first element
		/// </summary>
		public LdCtrlReadFunctionPropType First
		{
			// Throws ArgumentOutOfRangeException when the list is empty.
			get { return ((LdCtrlReadFunctionPropType)_list[0]); }
		}

		/// <summary>
		/// read only access to element via its index
		/// </summary>
		public LdCtrlReadFunctionPropType this[int i]
		{
			// The index is passed straight to the ArrayList, so any index outside 0 to Count-1
			// throws.
			get { return ((LdCtrlReadFunctionPropType)_list[i]); }
		}

		/// <summary>
		/// create a new element of type LdCtrlReadFunctionPropType, add it to the list and return it to caller
		/// </summary>
		public LdCtrlReadFunctionPropType AddNewLdCtrlReadFunctionProp()
		{
			// AddNewObject is looked up by the element name stored at construction, and the result
			// is cast to this element type.
			LdCtrlReadFunctionPropType element = ((LdCtrlReadFunctionPropType)base.AddNewObject(_listElementInfo.ElementName));
			return(element);
		}

		/// <summary>
		/// create a new element of type LdCtrlReadFunctionPropType and return it to caller
		/// </summary>
		public LdCtrlReadFunctionPropType NewLdCtrlReadFunctionProp()
		{
			// The base method name implies the object is created without being added to the list,
			// unlike AddNewLdCtrlReadFunctionProp.
			return((LdCtrlReadFunctionPropType)base.NewObject(_listElementInfo.ElementName));
		}
	}

}
