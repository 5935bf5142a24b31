namespace XmlLib {


	#region When_tTypeAttributeList : AttributeList
	/// <summary>
	/// Attribute set for When_tType: a "test" value string and an optional "default" flag.
	/// </summary>
	public class When_tTypeAttributeList : AttributeList
	{
		#region When_tTypeAttributeList : AttributeList
		/// <summary>
		/// The test value has usage none and an empty default; its schema type name is Value_t.
		/// </summary>
		private XmlAttribString		_attrtest = 
									new XmlAttribString("test", 
														"", 
														XmlElementUsage.NotUsed, 
														"Value_t");
		#endregion

		#region When_tTypeAttributeList : AttributeList
		/// <summary>
		/// Optional flag whose default text is "false" when absent.
		/// </summary>
		private XmlAttribBoolean		_attrdefault = 
								new XmlAttribBoolean("default", 
													 "false", 
													 XmlElementUsage.Optional, 
													 "xs:boolean");
		#endregion

		#region When_tTypeAttributeList : AttributeList
		public When_tTypeAttributeList()
		{
			// Capacity 2 matches the two attributes; they are added in the order test, then
			// default.
			_alAttributes = new System.Collections.ArrayList(2);

			_alAttributes.Add(_attrtest);
			_alAttributes.Add(_attrdefault);
		}
		#endregion

		#region When_tTypeAttributeList : AttributeList
		/// <summary>
		/// Setter swaps the field only; the instance already in _alAttributes stays there.
		/// </summary>
		public XmlAttribString test
		{
			get{ return _attrtest;}
			set{ _attrtest = value;}
		}
		#endregion

		#region When_tTypeAttributeList : AttributeList
		/// <summary>
		/// Same as test: replacing this does not update _alAttributes.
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
