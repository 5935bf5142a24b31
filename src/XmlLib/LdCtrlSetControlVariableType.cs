namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlSetControlVariableType CustomUnion type
	/// </summary>
	public class LdCtrlSetControlVariableType : CustomElementBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlSetControlVariableType() : base("LdCtrlSetControlVariableType", ClassNameEnumeration.LdCtrlSetControlVariableType)
		{
			// create attributes
			_attributeList = new LdCtrlSetControlVariableTypeAttributeList();
		}

		/// <summary>
		/// constructor taking the ListElementInfos parameter
		/// </summary>
		public LdCtrlSetControlVariableType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlSetControlVariableType)
		{
			// create attributes
			_attributeList = new LdCtrlSetControlVariableTypeAttributeList();
			// Only this constructor sets _value, from the list entry's default and usage; the
			// default constructor leaves it to the base class.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// provide access to the attribute list
		/// </summary>
		public LdCtrlSetControlVariableTypeAttributeList Attributes
		{
			// The cast throws if the setter stored an AttributeList of another type.
			get { return ((LdCtrlSetControlVariableTypeAttributeList)_attributeList); }
			set { _attributeList = value; }
		}
	}

}
