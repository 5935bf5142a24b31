namespace XmlLib
{
	using System;
	
	//------------------------------------------------------------------------------
	/// <summary>
	/// class implementing the LdCtrlSetControlVariableType CustomUnion Attribute List
	/// </summary>
	public class LdCtrlSetControlVariableTypeAttributeList : AttributeList
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public LdCtrlSetControlVariableTypeAttributeList()
		{
			// The capacity is three, matching the Name, Value, AppliesTo entries added in that
			// order.
			_alAttributes = new System.Collections.ArrayList(3);
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrValue);
			_alAttributes.Add(_attrAppliesTo);
		}

		/// <summary>
		/// Name is typed by LdCtrlControlVariable_t, and its empty default leaves it unset until
		/// the data supplies one.
		/// </summary>
		private XmlAttribLdCtrlControlVariable_tEnum _attrName = new XmlAttribLdCtrlControlVariable_tEnum("Name", "", XmlElementUsage.Required, "LdCtrlControlVariable_t");
		/// <summary>
		/// provide access to the Attribute Name
		/// </summary>
		public XmlAttribLdCtrlControlVariable_tEnum Name
		{
			get { return _attrName; }
			// Replacing the field does not update _alAttributes.
			set { _attrName = value; }
		}

		/// <summary>
		/// Value is a plain string typed xs:anySimpleType, so its content is not checked as a
		/// number here.
		/// </summary>
		private XmlAttribString _attrValue = new XmlAttribString("Value", "", XmlElementUsage.Required, "xs:anySimpleType");
		/// <summary>
		/// provide access to the Attribute Value
		/// </summary>
		public XmlAttribString Value
		{
			get { return _attrValue; }
			set { _attrValue = value; }
		}

		/// <summary>
		/// Optional with the default "all".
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
