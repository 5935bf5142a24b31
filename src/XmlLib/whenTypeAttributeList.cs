namespace XmlLib {


	#region whenTypeList : CustomListBase
	/// <summary>
	/// Attribute set for whenType: test value and optional default flag.
	/// </summary>
	public class whenTypeAttributeList : AttributeList
	{
		#region whenTypeAttributeList : AttributeList
		/// <summary>
		/// Empty default, usage none, schema type Value_t.
		/// </summary>
		private XmlAttribString		_attrtest = 
									new XmlAttribString("test", 
														"", 
														XmlElementUsage.NotUsed, 
														"Value_t");
		#endregion

		#region whenTypeAttributeList : AttributeList
		/// <summary>
		/// Optional; "false" is used when the attribute is absent.
		/// </summary>
		private XmlAttribBoolean		_attrdefault = 
								new XmlAttribBoolean("default", 
													 "false", 
													 XmlElementUsage.Optional, 
													 "xs:boolean");
		#endregion

		#region whenTypeAttributeList : AttributeList
		public whenTypeAttributeList()
		{
			// Two attributes, kept in the order test, then default.
			_alAttributes = new System.Collections.ArrayList(2);

			_alAttributes.Add(_attrtest);
			_alAttributes.Add(_attrdefault);
		}
		#endregion

		#region whenTypeAttributeList : AttributeList
		/// <summary>
		/// Setter does not replace the entry already held in _alAttributes.
		/// </summary>
		public XmlAttribString test
		{
			get{ return _attrtest;}
			set{ _attrtest = value;}
		}
		#endregion

		#region whenTypeAttributeList : AttributeList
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
