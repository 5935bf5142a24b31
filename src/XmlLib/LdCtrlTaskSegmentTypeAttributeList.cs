namespace XmlLib
{
	using System;
	
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskSegmentType CustomUnion Attribute List
	/// </summary>
	public class LdCtrlTaskSegmentTypeAttributeList : AttributeList
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskSegmentTypeAttributeList()
		{
			// Seven entries in a fixed order: Lsm, Address, PeiType, ManufacturerId, DevType,
			// Version, AppliesTo.
			_alAttributes = new System.Collections.ArrayList(7);
			_alAttributes.Add(_attrLsm);
			_alAttributes.Add(_attrAddress);
			_alAttributes.Add(_attrPeiType);
			_alAttributes.Add(_attrManufacturerId);
			_alAttributes.Add(_attrDevType);
			_alAttributes.Add(_attrVersion);
			_alAttributes.Add(_attrAppliesTo);
		}

		private XmlAttribUnsignedByte _attrLsm = new XmlAttribUnsignedByte("Lsm", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute Lsm
		/// </summary>
		public XmlAttribUnsignedByte Lsm
		{
			get { return _attrLsm; }
			// Replacing a field does not update _alAttributes, which still holds the object
			// created at construction.
			set { _attrLsm = value; }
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
		/// Lsm, PeiType and Version are bytes with a range of 0 to 255, while Address,
		/// ManufacturerId and DevType are unsigned shorts with a range of 0 to 65535.
		/// </summary>
		private XmlAttribUnsignedByte _attrPeiType = new XmlAttribUnsignedByte("PeiType", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute PeiType
		/// </summary>
		public XmlAttribUnsignedByte PeiType
		{
			get { return _attrPeiType; }
			set { _attrPeiType = value; }
		}

		private XmlAttribUnsignedShort _attrManufacturerId = new XmlAttribUnsignedShort("ManufacturerId", "", XmlElementUsage.Required, "xs:unsignedShort");
		/// <summary>
		/// provide access to the Attribute ManufacturerId
		/// </summary>
		public XmlAttribUnsignedShort ManufacturerId
		{
			get { return _attrManufacturerId; }
			set { _attrManufacturerId = value; }
		}

		private XmlAttribUnsignedShort _attrDevType = new XmlAttribUnsignedShort("DevType", "", XmlElementUsage.Required, "xs:unsignedShort");
		/// <summary>
		/// provide access to the Attribute DevType
		/// </summary>
		public XmlAttribUnsignedShort DevType
		{
			get { return _attrDevType; }
			set { _attrDevType = value; }
		}

		/// <summary>
		/// Version is an unsigned byte, so it is a single number and not a dotted version string.
		/// </summary>
		private XmlAttribUnsignedByte _attrVersion = new XmlAttribUnsignedByte("Version", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute Version
		/// </summary>
		public XmlAttribUnsignedByte Version
		{
			get { return _attrVersion; }
			set { _attrVersion = value; }
		}

		/// <summary>
		/// This is the only optional attribute in the list; it defaults to "all" and the rest have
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
