/*
 * Defines the single optional BitOffset attribute of a Memory element, typed xs:unsignedInt with
 * an empty default, and registers it in the base attribute collection with capacity one.
 */
using System;
using System.Collections;

namespace XmlLib
{
	#region AttributeList Base Class Memory1TypeAttributeList
	///<summary>Holds all possible attributes of the element "Memory".</summary>
	public class Memory1TypeAttributeList: AttributeList
	{
		private XmlAttribUnsignedInt _attrBitOffset = new XmlAttribUnsignedInt("BitOffset", "", XmlElementUsage.Optional, "xs:unsignedInt");
		/// <summary/>
		public Memory1TypeAttributeList()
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
