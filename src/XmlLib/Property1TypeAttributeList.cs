/*
 * Defines the single optional BitOffset attribute of a Property element, typed xs:unsignedInt with
 * an empty default, and matches Memory1TypeAttributeList attribute for attribute.
 */
using System.Collections;

namespace XmlLib
{
	#region AttributeList Base Class Property1TypeAttributeList
	///<summary>Holds all possible attributes of the element "Property".</summary>
	public class Property1TypeAttributeList: AttributeList
	{
		private XmlAttribUnsignedInt _attrBitOffset = new XmlAttribUnsignedInt("BitOffset", "", XmlElementUsage.Optional, "xs:unsignedInt");
		/// <summary/>
		public Property1TypeAttributeList()
		{
			_alAttributes = new ArrayList(1);
			_alAttributes.Add(_attrBitOffset);
		}

		/// <summary/>
		public XmlAttribUnsignedInt BitOffset
		{
			get { return _attrBitOffset; }
			set { _attrBitOffset = value; }
		}
	}
#endregion
}
