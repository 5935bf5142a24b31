namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskCtrl2Type CustomUnion type
	/// </summary>
	public class LdCtrlTaskCtrl2Type : CustomElementBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskCtrl2Type() : base("LdCtrlTaskCtrl2Type", ClassNameEnumeration.LdCtrlTaskCtrl2Type)
		{
			// create attributes
			_attributeList = new LdCtrlTaskCtrl2TypeAttributeList();
		}

		/// <summary>
		/// constructor taking the ListElementInfos parameter
		/// </summary>
		public LdCtrlTaskCtrl2Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlTaskCtrl2Type)
		{
			// create attributes
			_attributeList = new LdCtrlTaskCtrl2TypeAttributeList();
			// Only this constructor sets _value, from the list entry's default and usage; the
			// default constructor does not.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// provide access to the attribute list
		/// </summary>
		public LdCtrlTaskCtrl2TypeAttributeList Attributes
		{
			// The cast throws if the setter stored an AttributeList of another type.
			get { return ((LdCtrlTaskCtrl2TypeAttributeList)_attributeList); }
			set { _attributeList = value; }
		}
	}

}
