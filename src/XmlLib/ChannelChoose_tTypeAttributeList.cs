using System.Collections;

namespace XmlLib
{
	// class for the attributes of the ChannelChoose_tType
	public class ChannelChoose_tTypeAttributeList : AttributeList
	{
		//the id of each attribute  and set the default value and usage (optional, required,...)
		private XmlAttribRefId _attrParamRefId = new XmlAttribRefId("ParamRefId", "", XmlElementUsage.Required, "IDREF");
		/// <summary>
		/// Uses default usage with the value "false", so if the attribute is left out it is read as
		/// false.
		/// </summary>
		private XmlAttribBoolean _attrSearchForActiveReferenceValue = new XmlAttribBoolean("SearchForActiveReferenceValue", "false", XmlElementUsage.Default,"xs:boolean");

		/// <summary>
		/// ctor of ChannelChoose_tTypeAttributeList
		/// please note the order follows the schema sequence
		/// </summary>
		public ChannelChoose_tTypeAttributeList()
		{
			// ParamRefId comes first and SearchForActiveReferenceValue second, matching schema
			// order.
			_alAttributes= new ArrayList(2);
			_alAttributes.Add(_attrParamRefId);
			_alAttributes.Add(_attrSearchForActiveReferenceValue);
		}

		/// <summary>
		/// property of _attrParamRefId
		/// </summary>
		public XmlAttribRefId ParamRefId
		{
			get
			{
				return _attrParamRefId;
			}
			set
			{
				// This setter does not update the instance held in _alAttributes.
				_attrParamRefId = value; 
			}
		}
		/// <summary>
		/// property of _attrSearchForActiveReferenceValue
		/// </summary>
		public XmlAttribBoolean SearchForActiveReferenceValue
		{
			get
			{
				return _attrSearchForActiveReferenceValue;
			}
			set
			{
				_attrSearchForActiveReferenceValue = value; 
			}
		}
	}
}
