namespace XmlLib {

	#region when1Type : CustomElementBase, ICloneable
	/// <summary>
	/// Branch holding one child list: parameter blocks, communication-object references and nested
	/// choices.
	/// </summary>
	public class when1Type : CustomElementBase
	{
		#region when1Type : CustomElementBase, ICloneable
		/// <summary>
		/// Assigned in both constructors, so never null after construction.
		/// </summary>
		private whenChoice1TypeList		_listwhenChoice1Type = null;
		#endregion

		#region when1Type : CustomElementBase, ICloneable
		public when1Type() : base("when1Type", ClassNameEnumeration.when1Type)
		{
			_attributeList = new when1TypeAttributeList();

			_listwhenChoice1Type		= 
						new whenChoice1TypeList(this);

			// The choice list is the sole entry of the element list; the base type walks children
			// through this list.
			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoice1Type);
		}
		#endregion

		#region when1Type : CustomElementBase, ICloneable
		/// <summary>
		/// List-driven constructor; also creates _value from the list's default and usage.
		/// </summary>
		public when1Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.when1Type)
		{
			_attributeList = new when1TypeAttributeList();

			_value		= new XmlAttribString("value",
											  elementInfos.DefaultValue, 
											  elementInfos.XmlElementUsage,
											  "");


			// Created after _value, with this branch as the parent.
			_listwhenChoice1Type		= 
							new whenChoice1TypeList(this);

			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoice1Type);
		}
		#endregion
		
		
		
		#region when1Type : CustomElementBase, ICloneable
		/// <summary>
		/// The same list instance as the one registered in _alElementList.
		/// </summary>
		public whenChoice1TypeList Choice
		{
			get{return _listwhenChoice1Type;}
		}
		#endregion

		



		#region when1Type : CustomElementBase, ICloneable
		/// <summary>
		/// The cast throws if a different AttributeList type was assigned.
		/// </summary>
		public when1TypeAttributeList Attributes
		{
			get{ return (when1TypeAttributeList)_attributeList;}
			set	{ _attributeList = value; }
		}
		#endregion

		

	}
	#endregion // when1Type : CustomElementBase, ICloneable
}
