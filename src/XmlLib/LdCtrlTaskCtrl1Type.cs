namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskCtrl1Type CustomUnion type
	/// </summary>
	public class LdCtrlTaskCtrl1Type : CustomElementBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskCtrl1Type() : base("LdCtrlTaskCtrl1Type", ClassNameEnumeration.LdCtrlTaskCtrl1Type)
		{
			// create attributes
			_attributeList = new LdCtrlTaskCtrl1TypeAttributeList();
		}

		/// <summary>
		/// constructor taking the ListElementInfos parameter
		/// </summary>
		public LdCtrlTaskCtrl1Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlTaskCtrl1Type)
		{
			// create attributes
			_attributeList = new LdCtrlTaskCtrl1TypeAttributeList();
			// Only this constructor sets _value, from the list entry's default and usage; the
			// default constructor does not.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// provide access to the attribute list
		/// </summary>
		public LdCtrlTaskCtrl1TypeAttributeList Attributes
		{
			// The cast throws if the setter stored an AttributeList of another type.
			get { return ((LdCtrlTaskCtrl1TypeAttributeList)_attributeList); }
			set { _attributeList = value; }
		}
	}

}
