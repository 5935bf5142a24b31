namespace XmlLib {

	#region when5Type : CustomElementBase, ICloneable
	/// <summary>
	/// Branch whose children are channels and nested channel choices.
	/// </summary>
	public class when5Type : CustomElementBase
	{
		#region when5Type : CustomElementBase, ICloneable
		/// <summary>
		/// Assigned in both constructors, so never null after construction.
		/// </summary>
		private whenChoice5TypeList		_listwhenChoice5Type = null;
		#endregion

		#region when5Type : CustomElementBase, ICloneable
		public when5Type() : base("when5Type", ClassNameEnumeration.when5Type)
		{
			_attributeList = new when5TypeAttributeList();

			_listwhenChoice5Type		= 
						new whenChoice5TypeList(this);

			// The choice list is the sole child entry seen by the base type.
			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoice5Type);
		}
		#endregion

		#region when5Type : CustomElementBase, ICloneable
		/// <summary>
		/// List-driven constructor; also creates _value from the list's default and usage.
		/// </summary>
		public when5Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.when5Type)
		{
			_attributeList = new when5TypeAttributeList();

			_value		= new XmlAttribString("value",
											  elementInfos.DefaultValue, 
											  elementInfos.XmlElementUsage,
											  "");


			// Created with this branch as the parent.
			_listwhenChoice5Type		= 
							new whenChoice5TypeList(this);

			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoice5Type);
		}
		#endregion
		
		
		
		#region when5Type : CustomElementBase, ICloneable
		/// <summary>
		/// The same instance as the one registered in _alElementList.
		/// </summary>
		public whenChoice5TypeList Choice
		{
			get{return _listwhenChoice5Type;}
		}
		#endregion

		



		#region when5Type : CustomElementBase, ICloneable
		/// <summary>
		/// The cast throws if a different AttributeList type was assigned.
		/// </summary>
		public when5TypeAttributeList Attributes
		{
			get{ return (when5TypeAttributeList)_attributeList;}
			set	{ _attributeList = value; }
		}
		#endregion

		

	}
	#endregion // when5Type : CustomElementBase, ICloneable
}
