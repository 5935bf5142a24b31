using System.Collections;

namespace XmlLib
{
	// class for the attributes of the BinaryDataRef_tType
	public class BinaryDataRef_tTypeAttributeList : AttributeList
	{
		//the id of each attribute  and set the default value and usage (optional, required,...)
		private XmlAttribRefId _attrRefId = new XmlAttribRefId("RefId", "", XmlElementUsage.Required, "IDREF");

		/// <summary>
		/// ctor of BinaryDataRef_tTypeAttributeList
		/// please note the order follows the schema sequence
		/// </summary>
		public BinaryDataRef_tTypeAttributeList()
		{
			// Order in _alAttributes is schema order, so add any new attribute at its schema
			// position and not simply at the end.
			_alAttributes= new ArrayList(1);
			// RefId is required and has an empty default, so a reference must be set before the
			// element can be valid.
			_alAttributes.Add(_attrRefId);
		}

		/// <summary>
		/// property of _attrRefId
		/// </summary>
		public XmlAttribRefId RefId
		{
			get
			{
				return _attrRefId;
			}
			set
			{
				_attrRefId = value; 
			}
		}
	}
}
