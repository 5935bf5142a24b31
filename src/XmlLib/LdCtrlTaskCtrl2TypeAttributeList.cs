namespace XmlLib
{
	using System;
	
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskCtrl2Type CustomUnion Attribute List
	/// </summary>
	public class LdCtrlTaskCtrl2TypeAttributeList : AttributeList
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskCtrl2TypeAttributeList()
		{
			// Six entries in a fixed order: Lsm, Callback, Address, Seg0, Seg1, AppliesTo.
			_alAttributes = new System.Collections.ArrayList(6);
			_alAttributes.Add(_attrLsm);
			_alAttributes.Add(_attrCallback);
			_alAttributes.Add(_attrAddress);
			_alAttributes.Add(_attrSeg0);
			_alAttributes.Add(_attrSeg1);
			_alAttributes.Add(_attrAppliesTo);
		}

		private XmlAttribUnsignedByte _attrLsm = new XmlAttribUnsignedByte("Lsm", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute Lsm
		/// </summary>
		public XmlAttribUnsignedByte Lsm
		{
			get { return _attrLsm; }
			// Replacing any of these fields does not update _alAttributes, which keeps the objects
			// created at construction.
			set { _attrLsm = value; }
		}

		/// <summary>
		/// Callback, Address, Seg0 and Seg1 are unsigned shorts with a range of 0 to 65535; only
		/// Lsm is a byte.
		/// </summary>
		private XmlAttribUnsignedShort _attrCallback = new XmlAttribUnsignedShort("Callback", "", XmlElementUsage.Required, "xs:unsignedShort");
		/// <summary>
		/// provide access to the Attribute Callback
		/// </summary>
		public XmlAttribUnsignedShort Callback
		{
			get { return _attrCallback; }
			set { _attrCallback = value; }
		}

		private XmlAttribUnsignedShort _attrAddress = new XmlAttribUnsignedShort("Address", "", XmlElementUsage.Required, "xs:unsignedShort");
		/// <summary>
		/// provide access to the Attribute Address
		/// </summary>
		public XmlAttribUnsignedShort Address
		{
			get { return _attrAddress; }
			set { _attrAddress = value; }
		}

		/// <summary>
		/// Seg0 and Seg1 are separate required attributes, and neither one takes its value from the
		/// other.
		/// </summary>
		private XmlAttribUnsignedShort _attrSeg0 = new XmlAttribUnsignedShort("Seg0", "", XmlElementUsage.Required, "xs:unsignedShort");
		/// <summary>
		/// provide access to the Attribute Seg0
		/// </summary>
		public XmlAttribUnsignedShort Seg0
		{
			get { return _attrSeg0; }
			set { _attrSeg0 = value; }
		}

		private XmlAttribUnsignedShort _attrSeg1 = new XmlAttribUnsignedShort("Seg1", "", XmlElementUsage.Required, "xs:unsignedShort");
		/// <summary>
		/// provide access to the Attribute Seg1
		/// </summary>
		public XmlAttribUnsignedShort Seg1
		{
			get { return _attrSeg1; }
			set { _attrSeg1 = value; }
		}

		/// <summary>
		/// Optional with the default "all"; every other attribute in the list is required with an
		/// empty default.
		/// </summary>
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
