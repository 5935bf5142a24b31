namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlReadFunctionPropType CustomUnion type
	/// </summary>
	public class LdCtrlReadFunctionPropType : CustomElementBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlReadFunctionPropType() : base("LdCtrlReadFunctionPropType", ClassNameEnumeration.LdCtrlReadFunctionPropType)
		{
			// create attributes
			_attributeList = new LdCtrlReadFunctionPropTypeAttributeList();
		}

		/// <summary>
		/// constructor taking the ListElementInfos parameter
		/// </summary>
		public LdCtrlReadFunctionPropType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlReadFunctionPropType)
		{
			// create attributes
			_attributeList = new LdCtrlReadFunctionPropTypeAttributeList();
			// Only this constructor sets _value, taking its default and usage from the list entry
			// that created the element; the default constructor leaves it to the base class.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// provide access to the attribute list
		/// </summary>
		public LdCtrlReadFunctionPropTypeAttributeList Attributes
		{
			// The cast throws InvalidCastException if a setter has stored a list of another
			// AttributeList type.
			get { return ((LdCtrlReadFunctionPropTypeAttributeList)_attributeList); }
			// Any AttributeList is accepted here, so assigning a different subtype makes the
			// getter fail on its next read.
			set { _attributeList = value; }
		}
	}

}
