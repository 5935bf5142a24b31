namespace XmlLib
{
	using System;
	
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlReadFunctionPropType CustomUnion Attribute List
	/// </summary>
	public class LdCtrlReadFunctionPropTypeAttributeList : AttributeList
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlReadFunctionPropTypeAttributeList()
		{
			// The ArrayList holds references to the three fields below, so the order added here is
			// the order the base class sees them in.
			_alAttributes = new System.Collections.ArrayList(3);
			_alAttributes.Add(_attrObjIdx);
			_alAttributes.Add(_attrPropId);
			_alAttributes.Add(_attrAppliesTo);
		}

		/// <summary>
		/// ObjIdx and PropId have an empty default and are Required, so nothing fills them in
		/// unless the data supplies a value.
		/// </summary>
		private XmlAttribUnsignedByte _attrObjIdx = new XmlAttribUnsignedByte("ObjIdx", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute ObjIdx
		/// </summary>
		public XmlAttribUnsignedByte ObjIdx
		{
			get { return _attrObjIdx; }
			// Replacing the field does not update _alAttributes, which still holds the object
			// created at construction.
			set { _attrObjIdx = value; }
		}

		private XmlAttribUnsignedByte _attrPropId = new XmlAttribUnsignedByte("PropId", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// provide access to the Attribute PropId
		/// </summary>
		public XmlAttribUnsignedByte PropId
		{
			get { return _attrPropId; }
			set { _attrPropId = value; }
		}

		/// <summary>
		/// AppliesTo is the only optional attribute and the only one with a default value, "all".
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
