namespace XmlLib
{
	using System;
	
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlTaskPtrType CustomUnion Attribute List
	/// </summary>
	public class LdCtrlTaskPtrTypeAttributeList : AttributeList
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlTaskPtrTypeAttributeList()
		{
			// Five entries in order: Lsm, InitPtr, SavePtr, SerialPtr, AppliesTo.
			_alAttributes = new System.Collections.ArrayList(5);
			_alAttributes.Add(_attrLsm);
			_alAttributes.Add(_attrInitPtr);
			_alAttributes.Add(_attrSavePtr);
			_alAttributes.Add(_attrSerialPtr);
			_alAttributes.Add(_attrAppliesTo);
		}

		private XmlAttribUnsignedByte _attrLsm = new XmlAttribUnsignedByte("Lsm", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute Lsm
		/// </summary>
		public XmlAttribUnsignedByte Lsm
		{
			get { return _attrLsm; }
			// A new object assigned here is not put into _alAttributes.
			set { _attrLsm = value; }
		}

		/// <summary>
		/// InitPtr, SavePtr and SerialPtr are unsigned shorts with a range of 0 to 65535, and all
		/// are required with an empty default.
		/// </summary>
		private XmlAttribUnsignedShort _attrInitPtr = new XmlAttribUnsignedShort("InitPtr", "", XmlElementUsage.Required, "xs:unsignedShort");
		/// <summary>
		/// provide access to the Attribute InitPtr
		/// </summary>
		public XmlAttribUnsignedShort InitPtr
		{
			get { return _attrInitPtr; }
			set { _attrInitPtr = value; }
		}

		private XmlAttribUnsignedShort _attrSavePtr = new XmlAttribUnsignedShort("SavePtr", "", XmlElementUsage.Required, "xs:unsignedShort");
		/// <summary>
		/// provide access to the Attribute SavePtr
		/// </summary>
		public XmlAttribUnsignedShort SavePtr
		{
			get { return _attrSavePtr; }
			set { _attrSavePtr = value; }
		}

		private XmlAttribUnsignedShort _attrSerialPtr = new XmlAttribUnsignedShort("SerialPtr", "", XmlElementUsage.Required, "xs:unsignedShort");
		/// <summary>
		/// provide access to the Attribute SerialPtr
		/// </summary>
		public XmlAttribUnsignedShort SerialPtr
		{
			get { return _attrSerialPtr; }
			set { _attrSerialPtr = value; }
		}

		/// <summary>
		/// AppliesTo is optional and defaults to "all".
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
