using System.Collections;

namespace XmlLib
{
	// class for the attributes of the Choose_tType
	public class Choose_tTypeAttributeList : AttributeList
	{
		//the id of each attribute  and set the default value and usage (optional, required,...)
		private XmlAttribRefId _attrParamRefId = new XmlAttribRefId("ParamRefId", "", XmlElementUsage.Required, "IDREF");
		/// <summary>
		/// When SearchForActiveReferenceValue is absent, it is read as its default, "false".
		/// </summary>
		private XmlAttribBoolean _attrSearchForActiveReferenceValue = new XmlAttribBoolean("SearchForActiveReferenceValue", "false", XmlElementUsage.Default, "xs:boolean");

		/// <summary>
		/// ctor of Choose_tTypeAttributeList
		/// please note the order follows the schema sequence
		/// </summary>
		public Choose_tTypeAttributeList()
		{
			// The two attributes are in schema order, with ParamRefId first.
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
