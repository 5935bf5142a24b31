namespace XmlLib
{
	using System;
	
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlRelSegmentType CustomUnion Attribute List
	/// </summary>
	public class LdCtrlRelSegmentTypeAttributeList : AttributeList
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlRelSegmentTypeAttributeList()
		{
			// Five entries in a fixed order: Lsm, Size, Mode, Fill, AppliesTo; capacity 5 matches
			// the count.
			_alAttributes = new System.Collections.ArrayList(5);
			_alAttributes.Add(_attrLsm);
			_alAttributes.Add(_attrSize);
			_alAttributes.Add(_attrMode);
			_alAttributes.Add(_attrFill);
			_alAttributes.Add(_attrAppliesTo);
		}

		private XmlAttribUnsignedByte _attrLsm = new XmlAttribUnsignedByte("Lsm", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute Lsm
		/// </summary>
		public XmlAttribUnsignedByte Lsm
		{
			get { return _attrLsm; }
			// A new object assigned here is not put into _alAttributes; the list keeps the
			// original field object.
			set { _attrLsm = value; }
		}

		/// <summary>
		/// Size is the only unsigned int here, so it can take values up to 4294967295 where the
		/// byte attributes stop at 255.
		/// </summary>
		private XmlAttribUnsignedInt _attrSize = new XmlAttribUnsignedInt("Size", "", XmlElementUsage.Required, "xs:unsignedInt");
		/// <summary>
		/// provide access to the Attribute Size
		/// </summary>
		public XmlAttribUnsignedInt Size
		{
			get { return _attrSize; }
			set { _attrSize = value; }
		}

		private XmlAttribUnsignedByte _attrMode = new XmlAttribUnsignedByte("Mode", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute Mode
		/// </summary>
		public XmlAttribUnsignedByte Mode
		{
			get { return _attrMode; }
			set { _attrMode = value; }
		}

		private XmlAttribUnsignedByte _attrFill = new XmlAttribUnsignedByte("Fill", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute Fill
		/// </summary>
		public XmlAttribUnsignedByte Fill
		{
			get { return _attrFill; }
			set { _attrFill = value; }
		}

		/// <summary>
		/// This attribute is optional with default "all"; every other attribute in the list is
		/// required and has an empty default.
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
