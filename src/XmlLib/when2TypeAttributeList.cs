namespace XmlLib {


	#region when2TypeList : CustomListBase
	/// <summary>
	/// Attribute set for when2Type: test value and optional default flag.
	/// </summary>
	public class when2TypeAttributeList : AttributeList
	{
		#region when2TypeAttributeList : AttributeList
		/// <summary>
		/// Empty default, usage none, schema type Value_t.
		/// </summary>
		private XmlAttribString		_attrtest = 
									new XmlAttribString("test", 
														"", 
														XmlElementUsage.NotUsed, 
														"Value_t");
		#endregion

		#region when2TypeAttributeList : AttributeList
		/// <summary>
		/// Optional; "false" is used when the attribute is absent.
		/// </summary>
		private XmlAttribBoolean		_attrdefault = 
								new XmlAttribBoolean("default", 
													 "false", 
													 XmlElementUsage.Optional, 
													 "xs:boolean");
		#endregion

		#region when2TypeAttributeList : AttributeList
		public when2TypeAttributeList()
		{
			// Two attributes, kept in the order test, then default.
			_alAttributes = new System.Collections.ArrayList(2);

			_alAttributes.Add(_attrtest);
			_alAttributes.Add(_attrdefault);
		}
		#endregion

		#region when2TypeAttributeList : AttributeList
		/// <summary>
		/// Setter does not replace the entry already held in _alAttributes.
		/// </summary>
		public XmlAttribString test
		{
			get{ return _attrtest;}
			set{ _attrtest = value;}
		}
		#endregion

		#region when2TypeAttributeList : AttributeList
		/// <summary>
		/// Setter does not replace the entry already held in _alAttributes.
		/// </summary>
		public XmlAttribBoolean Default
		{
			get{ return _attrdefault;}
			set{ _attrdefault = value;}
		}
		#endregion
	}
	#endregion
}
