namespace XmlLib {

	#region when2Type : CustomElementBase, ICloneable
	/// <summary>
	/// Branch whose children are separators, parameter references, choices, assignments and block
	/// renames.
	/// </summary>
	public class when2Type : CustomElementBase
	{
		#region when2Type : CustomElementBase, ICloneable
		/// <summary>
		/// Assigned in both constructors, so never null after construction.
		/// </summary>
		private whenChoice2TypeList		_listwhenChoice2Type = null;
		#endregion

		#region when2Type : CustomElementBase, ICloneable
		public when2Type() : base("when2Type", ClassNameEnumeration.when2Type)
		{
			_attributeList = new when2TypeAttributeList();

			_listwhenChoice2Type		= 
						new whenChoice2TypeList(this);

			// The choice list is the sole child entry seen by the base type.
			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoice2Type);
		}
		#endregion

		#region when2Type : CustomElementBase, ICloneable
		/// <summary>
		/// List-driven constructor; also creates _value from the list's default and usage.
		/// </summary>
		public when2Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.when2Type)
		{
			_attributeList = new when2TypeAttributeList();

			_value		= new XmlAttribString("value",
											  elementInfos.DefaultValue, 
											  elementInfos.XmlElementUsage,
											  "");


			// Created with this branch as the parent.
			_listwhenChoice2Type		= 
							new whenChoice2TypeList(this);

			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoice2Type);
		}
		#endregion
		
		
		
		#region when2Type : CustomElementBase, ICloneable
		/// <summary>
		/// The same instance as the one registered in _alElementList.
		/// </summary>
		public whenChoice2TypeList Choice
		{
			get{return _listwhenChoice2Type;}
		}
		#endregion

		



		#region when2Type : CustomElementBase, ICloneable
		/// <summary>
		/// The cast throws if a different AttributeList type was assigned.
		/// </summary>
		public when2TypeAttributeList Attributes
		{
			get{ return (when2TypeAttributeList)_attributeList;}
			set	{ _attributeList = value; }
		}
		#endregion

		

	}
	#endregion // when2Type : CustomElementBase, ICloneable
}
