namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlUnloadType CustomUnion type
	/// </summary>
	public class LdCtrlUnloadType : CustomElementBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlUnloadType() : base("LdCtrlUnloadType", ClassNameEnumeration.LdCtrlUnloadType)
		{
			// create attributes
			_attributeList = new LdCtrlUnloadTypeAttributeList();
		}

		/// <summary>
		/// constructor taking the ListElementInfos parameter
		/// </summary>
		public LdCtrlUnloadType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlUnloadType)
		{
			// create attributes
			_attributeList = new LdCtrlUnloadTypeAttributeList();
			// Only this constructor sets _value, from the list entry's default and usage; the
			// default constructor does not.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// provide access to the attribute list
		/// </summary>
		public LdCtrlUnloadTypeAttributeList Attributes
		{
			// The cast throws if the setter stored an AttributeList of another type.
			get { return ((LdCtrlUnloadTypeAttributeList)_attributeList); }
			set { _attributeList = value; }
		}
	}

}
