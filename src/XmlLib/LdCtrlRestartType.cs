namespace XmlLib
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlRestartType CustomUnion type
	/// </summary>
	public class LdCtrlRestartType : CustomElementBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlRestartType() : base("LdCtrlRestartType", ClassNameEnumeration.LdCtrlRestartType)
		{
		}

		/// <summary>
		/// constructor taking the ListElementInfos parameter
		/// </summary>
		public LdCtrlRestartType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.LdCtrlRestartType)
		{
			// This type has no attribute list, so the element carries only its value, taken from
			// the list entry's default and usage.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
	}

}
