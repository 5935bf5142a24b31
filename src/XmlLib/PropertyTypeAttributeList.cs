/*
 * Defines the two required attributes of a Property element, ObjectIndex and PropertyId, both
 * xs:unsignedInt with empty defaults, and registers them in that order in the base attribute
 * collection.
 */
using System.Collections;

namespace XmlLib
{
	#region AttributeList Base Class PropertyTypeAttributeList
	///<summary>Holds all possible attributes of the element "Property".</summary>
	public class PropertyTypeAttributeList: AttributeList
	{
		/// <summary>
		/// xs:unsignedInt limits both values to 0 through 4294967295.
		/// </summary>
		private XmlAttribUnsignedInt _attrObjectIndex = new XmlAttribUnsignedInt("ObjectIndex", "", XmlElementUsage.Required, "xs:unsignedInt");
		private XmlAttribUnsignedInt _attrPropertyId = new XmlAttribUnsignedInt("PropertyId", "", XmlElementUsage.Required, "xs:unsignedInt");
		/// <summary/>
		public PropertyTypeAttributeList()
		{
			_alAttributes = new ArrayList(2);
			_alAttributes.Add(_attrObjectIndex);
			_alAttributes.Add(_attrPropertyId);
		}

		/// <summary/>
		public XmlAttribUnsignedInt ObjectIndex
		{
			get { return _attrObjectIndex; }
			set { _attrObjectIndex = value; }
		}

		/// <summary/>
		public XmlAttribUnsignedInt PropertyId
		{
			get { return _attrPropertyId; }
			set { _attrPropertyId = value; }
		}
	}
#endregion
}
