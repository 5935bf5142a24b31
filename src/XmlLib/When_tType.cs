namespace XmlLib {


	#region When_tType : CustomElementBase, ICloneable
	/// <summary>
	/// Branch element with attributes only; it registers no child element lists.
	/// </summary>
	public class When_tType : CustomElementBase
	{
		#region AUXILIARY CLASSES
		#region When_tType : CustomElementBase, ICloneable
		/// <summary>
		/// Parameterless form builds no _value attribute; only the ListElementInfos form does.
		/// </summary>
		public When_tType() : base("When_tType", ClassNameEnumeration.When_tType)
		{
			_attributeList = new When_tTypeAttributeList();
		}
		#endregion
		#endregion AUXILIARY CLASSES
		#region When_tType : CustomElementBase, ICloneable
		public When_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.When_tType)
		{
			_attributeList = new When_tTypeAttributeList();

			// Value takes its default and usage from the list info, with type name "complexType".
			_value		= new XmlAttribString("value",
											  elementInfos.DefaultValue, 
											  elementInfos.XmlElementUsage,
											  "complexType");
		}
		#endregion
		
		
		

		#region When_tType : CustomElementBase, ICloneable
		/// <summary>
		/// The cast assumes _attributeList still holds a When_tTypeAttributeList; assigning another
		/// AttributeList makes the getter throw.
		/// </summary>
		public When_tTypeAttributeList Attributes
		{
			get{ return (When_tTypeAttributeList)_attributeList;}
			set	{ _attributeList = value; }
		}
		#endregion

		

	}
	#endregion // When_tType : CustomElementBase, ICloneable
}
