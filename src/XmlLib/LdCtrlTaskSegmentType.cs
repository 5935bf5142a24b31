namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskSegmentType CustomUnion type
	/// </summary>
	public class LdCtrlTaskSegmentType : CustomElementBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskSegmentType() : base("LdCtrlTaskSegmentType", ClassNameEnumeration.LdCtrlTaskSegmentType)
		{
			// create attributes
			_attributeList = new LdCtrlTaskSegmentTypeAttributeList();
		}

		/// <summary>
		/// constructor taking the ListElementInfos parameter
		/// </summary>
		public LdCtrlTaskSegmentType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlTaskSegmentType)
		{
			// create attributes
			_attributeList = new LdCtrlTaskSegmentTypeAttributeList();
			// Only this constructor sets _value, from the list entry's default and usage; the
			// default constructor does not.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// provide access to the attribute list
		/// </summary>
		public LdCtrlTaskSegmentTypeAttributeList Attributes
		{
			// The cast throws if the setter stored an AttributeList of another type.
			get { return ((LdCtrlTaskSegmentTypeAttributeList)_attributeList); }
			set { _attributeList = value; }
		}
	}

}
