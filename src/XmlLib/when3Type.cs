namespace XmlLib {

	#region when3Type : CustomElementBase, ICloneable
	/// <summary>
	/// Branch mixing parameter and communication-object children, plus assignments and renames.
	/// </summary>
	public class when3Type : CustomElementBase
	{
		#region when3Type : CustomElementBase, ICloneable
		/// <summary>
		/// Assigned in both constructors, so never null after construction.
		/// </summary>
		private whenChoice3TypeList		_listwhenChoice3Type = null;
		#endregion

		#region when3Type : CustomElementBase, ICloneable
		public when3Type() : base("when3Type", ClassNameEnumeration.when3Type)
		{
			_attributeList = new when3TypeAttributeList();

			_listwhenChoice3Type		= 
						new whenChoice3TypeList(this);

			// The choice list is the sole child entry seen by the base type.
			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoice3Type);
		}
		#endregion

		#region when3Type : CustomElementBase, ICloneable
		/// <summary>
		/// List-driven constructor; also creates _value from the list's default and usage.
		/// </summary>
		public when3Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.when3Type)
		{
			_attributeList = new when3TypeAttributeList();

			_value		= new XmlAttribString("value",
											  elementInfos.DefaultValue, 
											  elementInfos.XmlElementUsage,
											  "");


			// Created with this branch as the parent.
			_listwhenChoice3Type		= 
							new whenChoice3TypeList(this);

			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoice3Type);
		}
		#endregion
		
		
		
		#region when3Type : CustomElementBase, ICloneable
		/// <summary>
		/// The same instance as the one registered in _alElementList.
		/// </summary>
		public whenChoice3TypeList Choice
		{
			get{return _listwhenChoice3Type;}
		}
		#endregion

		



		#region when3Type : CustomElementBase, ICloneable
		/// <summary>
		/// The cast throws if a different AttributeList type was assigned.
		/// </summary>
		public when3TypeAttributeList Attributes
		{
			get{ return (when3TypeAttributeList)_attributeList;}
			set	{ _attributeList = value; }
		}
		#endregion

		

	}
	#endregion // when3Type : CustomElementBase, ICloneable
}
