namespace XmlLib {

	#region when4Type : CustomElementBase, ICloneable
	/// <summary>
	/// Branch whose children are parameter blocks and nested block choices.
	/// </summary>
	public class when4Type : CustomElementBase
	{
		#region when4Type : CustomElementBase, ICloneable
		/// <summary>
		/// Assigned in both constructors, so never null after construction.
		/// </summary>
		private whenChoice4TypeList		_listwhenChoice4Type = null;
		#endregion

		#region when4Type : CustomElementBase, ICloneable
		public when4Type() : base("when4Type", ClassNameEnumeration.when4Type)
		{
			_attributeList = new when4TypeAttributeList();

			_listwhenChoice4Type		= 
						new whenChoice4TypeList(this);

			// The choice list is the sole child entry seen by the base type.
			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoice4Type);
		}
		#endregion

		#region when4Type : CustomElementBase, ICloneable
		/// <summary>
		/// List-driven constructor; also creates _value from the list's default and usage.
		/// </summary>
		public when4Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.when4Type)
		{
			_attributeList = new when4TypeAttributeList();

			_value		= new XmlAttribString("value",
											  elementInfos.DefaultValue, 
											  elementInfos.XmlElementUsage,
											  "");


			// Created with this branch as the parent.
			_listwhenChoice4Type		= 
							new whenChoice4TypeList(this);

			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoice4Type);
		}
		#endregion
		
		
		
		#region when4Type : CustomElementBase, ICloneable
		/// <summary>
		/// The same instance as the one registered in _alElementList.
		/// </summary>
		public whenChoice4TypeList Choice
		{
			get{return _listwhenChoice4Type;}
		}
		#endregion

		



		#region when4Type : CustomElementBase, ICloneable
		/// <summary>
		/// The cast throws if a different AttributeList type was assigned.
		/// </summary>
		public when4TypeAttributeList Attributes
		{
			get{ return (when4TypeAttributeList)_attributeList;}
			set	{ _attributeList = value; }
		}
		#endregion

		

	}
	#endregion // when4Type : CustomElementBase, ICloneable
}
