namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlSetControlVariableType CustomList type
	/// </summary>
	public class LdCtrlSetControlVariableTypeList : CustomListBase
	{
		/// <summary>
		/// Holds the element name, default value and usage that each new element is built from.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlSetControlVariableTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// create the CustomListElementInfo
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlSetControlVariableType, sElementName, typeof(LdCtrlSetControlVariableType), sDefaultValue, elementUsage);

			// add the ListElementInfo
			AddElementInfo(_listElementInfo);
		}

		/// <summary>
		/// read only access to first element
		/// </summary>
		public LdCtrlSetControlVariableType First
		{
			// Throws ArgumentOutOfRangeException when the list is empty.
			get { return ((LdCtrlSetControlVariableType)_list[0]); }
		}

		/// <summary>
		/// read only access to element via its index
		/// </summary>
		public LdCtrlSetControlVariableType this[int i]
		{
			// Any index outside 0 to Count-1 throws.
			get { return ((LdCtrlSetControlVariableType)_list[i]); }
		}

		/// <summary>
		/// create a new element of type LdCtrlSetControlVariableType, add it to the list and return it to caller
		/// </summary>
		public LdCtrlSetControlVariableType AddNewLdCtrlSetControlVariable()
		{
			// Looked up by the stored element name; the cast throws if the base class returns an
			// object of another type.
			LdCtrlSetControlVariableType element = ((LdCtrlSetControlVariableType)base.AddNewObject(_listElementInfo.ElementName));
			return(element);
		}

		/// <summary>
		/// create a new element of type LdCtrlSetControlVariableType and return it to caller
		/// </summary>
		public LdCtrlSetControlVariableType NewLdCtrlSetControlVariable()
		{
			// The base method name implies the element is not added to the list, unlike
			// AddNewLdCtrlSetControlVariable.
			return((LdCtrlSetControlVariableType)base.NewObject(_listElementInfo.ElementName));
		}
	}

}
