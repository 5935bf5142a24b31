namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlRelSegmentType CustomUnion type
	/// </summary>
	public class LdCtrlRelSegmentType : CustomElementBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlRelSegmentType() : base("LdCtrlRelSegmentType", ClassNameEnumeration.LdCtrlRelSegmentType)
		{
			// create attributes
			_attributeList = new LdCtrlRelSegmentTypeAttributeList();
		}

		/// <summary>
		/// constructor taking the ListElementInfos parameter
		/// </summary>
		public LdCtrlRelSegmentType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlRelSegmentType)
		{
			// create attributes
			_attributeList = new LdCtrlRelSegmentTypeAttributeList();
			// Only this constructor sets _value from the list entry's default and usage; the
			// default constructor leaves it to the base class.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// provide access to the attribute list
		/// </summary>
		public LdCtrlRelSegmentTypeAttributeList Attributes
		{
			// The cast throws if the setter stored an AttributeList of another type.
			get { return ((LdCtrlRelSegmentTypeAttributeList)_attributeList); }
			set { _attributeList = value; }
		}
	}

}
