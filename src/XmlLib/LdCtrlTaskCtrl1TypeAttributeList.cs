namespace XmlLib
{
	using System;
	
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskCtrl1Type CustomUnion Attribute List
	/// </summary>
	public class LdCtrlTaskCtrl1TypeAttributeList : AttributeList
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskCtrl1TypeAttributeList()
		{
			// Four entries in order: Lsm, Address, Count, AppliesTo.
			_alAttributes = new System.Collections.ArrayList(4);
			_alAttributes.Add(_attrLsm);
			_alAttributes.Add(_attrAddress);
			_alAttributes.Add(_attrCount);
			_alAttributes.Add(_attrAppliesTo);
		}

		private XmlAttribUnsignedByte _attrLsm = new XmlAttribUnsignedByte("Lsm", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute Lsm
		/// </summary>
		public XmlAttribUnsignedByte Lsm
		{
			get { return _attrLsm; }
			// A new object assigned here is not reflected in _alAttributes, which still holds the
			// original object.
			set { _attrLsm = value; }
		}

		/// <summary>
		/// Address is unsigned short, giving a range of 0 to 65535, while Lsm and Count are bytes
		/// with a range of 0 to 255.
		/// </summary>
		private XmlAttribUnsignedShort _attrAddress = new XmlAttribUnsignedShort("Address", "", XmlElementUsage.Required, "xs:unsignedShort");
		/// <summary>
		/// provide access to the Attribute Address
		/// </summary>
		public XmlAttribUnsignedShort Address
		{
			get { return _attrAddress; }
			set { _attrAddress = value; }
		}

		private XmlAttribUnsignedByte _attrCount = new XmlAttribUnsignedByte("Count", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute Count
		/// </summary>
		public XmlAttribUnsignedByte Count
		{
			get { return _attrCount; }
			set { _attrCount = value; }
		}

		/// <summary>
		/// AppliesTo is optional and defaults to "all"; the other attributes are required and have
		/// no default.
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
