namespace XmlLib
{
	using System;
	
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlUnloadType CustomUnion Attribute List
	/// </summary>
	public class LdCtrlUnloadTypeAttributeList : AttributeList
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlUnloadTypeAttributeList()
		{
			// Two entries: Lsm and AppliesTo.
			_alAttributes = new System.Collections.ArrayList(2);
			_alAttributes.Add(_attrLsm);
			_alAttributes.Add(_attrAppliesTo);
		}

		/// <summary>
		/// Lsm is required with an empty default, while AppliesTo is optional and defaults to
		/// "all".
		/// </summary>
		private XmlAttribUnsignedByte _attrLsm = new XmlAttribUnsignedByte("Lsm", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute Lsm
		/// </summary>
		public XmlAttribUnsignedByte Lsm
		{
			get { return _attrLsm; }
			set { _attrLsm = value; }
		}

		private XmlAttribLdCtrlProcType_tEnum _attrAppliesTo = new XmlAttribLdCtrlProcType_tEnum("AppliesTo", "all", XmlElementUsage.Optional, "LdCtrlProcType_t");
		/// <summary>
		/// provide access to the Attribute AppliesTo
		/// </summary>
		public XmlAttribLdCtrlProcType_tEnum AppliesTo
		{
			get { return _attrAppliesTo; }
			set { _attrAppliesTo = value; }
		}
	}

}
