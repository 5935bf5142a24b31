namespace XmlLib {

	#region whenType : CustomElementBase, ICloneable
	/// <summary>
	/// Branch whose children are communication-object parameter blocks, references and choices.
	/// </summary>
	public class whenType : CustomElementBase
	{
		#region whenType : CustomElementBase, ICloneable
		/// <summary>
		/// Assigned in both constructors, so never null after construction.
		/// </summary>
		private whenChoiceTypeList		_listwhenChoiceType = null;
		#endregion

		#region whenType : CustomElementBase, ICloneable
		public whenType() : base("whenType", ClassNameEnumeration.whenType)
		{
			_attributeList = new whenTypeAttributeList();

			_listwhenChoiceType		= 
						new whenChoiceTypeList(this);

			// The choice list is the sole child entry seen by the base type.
			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoiceType);
		}
		#endregion

		#region whenType : CustomElementBase, ICloneable
		/// <summary>
		/// List-driven constructor; also creates _value from the list's default and usage.
		/// </summary>
		public whenType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.whenType)
		{
			_attributeList = new whenTypeAttributeList();

			_value		= new XmlAttribString("value",
											  elementInfos.DefaultValue, 
											  elementInfos.XmlElementUsage,
											  "");


			_listwhenChoiceType		= 
							new whenChoiceTypeList(this);

			_alElementList = new System.Collections.ArrayList(1);


			_alElementList.Add(_listwhenChoiceType);
		}
		#endregion
		
		
		
		#region whenType : CustomElementBase, ICloneable
		/// <summary>
		/// The same instance as the one registered in _alElementList.
		/// </summary>
		public whenChoiceTypeList Choice
		{
			get{return _listwhenChoiceType;}
		}
		#endregion

		



		#region whenType : CustomElementBase, ICloneable
		/// <summary>
		/// The cast throws if a different AttributeList type was assigned.
		/// </summary>
		public whenTypeAttributeList Attributes
		{
			get{ return (whenTypeAttributeList)_attributeList;}
			set	{ _attributeList = value; }
		}
		#endregion

		

	}
	#endregion // whenType : CustomElementBase, ICloneable
}
