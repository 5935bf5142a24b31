namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskPtrType CustomUnion type
	/// </summary>
	public class LdCtrlTaskPtrType : CustomElementBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskPtrType() : base("LdCtrlTaskPtrType", ClassNameEnumeration.LdCtrlTaskPtrType)
		{
			// create attributes
			_attributeList = new LdCtrlTaskPtrTypeAttributeList();
		}

		/// <summary>
		/// constructor taking the ListElementInfos parameter
		/// </summary>
		public LdCtrlTaskPtrType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlTaskPtrType)
		{
			// create attributes
			_attributeList = new LdCtrlTaskPtrTypeAttributeList();
			// Only this constructor sets _value, from the list entry's default and usage; the
			// default constructor does not.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// provide access to the attribute list
		/// </summary>
		public LdCtrlTaskPtrTypeAttributeList Attributes
		{
			// The cast throws if the setter stored an AttributeList of another type.
			get { return ((LdCtrlTaskPtrTypeAttributeList)_attributeList); }
			set { _attributeList = value; }
		}
	}

}
