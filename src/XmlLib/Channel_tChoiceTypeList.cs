namespace XmlLib
{
	/// <summary>
	/// a list of child objects of parent Channel_tType that is able to contain different child object types as a choice list
	/// </summary>		
	public class Channel_tChoiceTypeList : ListBase
	{
		// for each xml scheme type of this choice list exists an own ListElementInfo, 
		//but they share the scheme xml name "choice"
		private ListElementInfos _listComObjectParameterBlock_tTypeInfo;
		/// <summary>
		/// All three descriptions are held by a single list. Each new item's type is picked from
		/// the description whose element name is passed to AddNewObject.
		/// </summary>
		private ListElementInfos _listComObjectRefRef_tTypeInfo;
		private ListElementInfos _listComObjectChoose_tTypeInfo;

		/// <summary>
		/// Unlike the single-type lists, this one takes no element name or default: every
		/// alternative has a fixed name, an empty default and optional usage.
		/// </summary>
		public Channel_tChoiceTypeList(ElementBase parent) : base(parent)
		{
			_listComObjectParameterBlock_tTypeInfo = new ListElementInfos("ParameterBlock", typeof(ComObjectParameterBlock_tType), "", XmlElementUsage.Optional);
			_listComObjectRefRef_tTypeInfo = new ListElementInfos("ComObjectRefRef", typeof(ComObjectRefRef_tType), "", XmlElementUsage.Optional);
			_listComObjectChoose_tTypeInfo = new ListElementInfos("choose", typeof(ComObjectChoose_tType), "", XmlElementUsage.Optional);

			// put all _listXXXTypeInfos in the list of available objects
			base.AddElementInfo(_listComObjectParameterBlock_tTypeInfo);
			base.AddElementInfo(_listComObjectRefRef_tTypeInfo);
			// Choice alternatives are registered in this order. Each item keeps its own element
			// name, so items of mixed types can sit in one list.
			base.AddElementInfo(_listComObjectChoose_tTypeInfo);
		}

		/// <summary>
		/// get the list child-element object of its base class. Please note: Child class member are not included in foreach :-(
		/// </summary>
		public new CustomElementBase this[int i]
		{
			get
			{
				// Items may be ParameterBlock, ComObjectRefRef or choose, so only the common base
				// type is returned. Callers must test for the concrete type before casting.
				return (CustomElementBase)_list[i];
			}
		}

		/// <summary>
		/// adds a new <ParameterBlock> to the list and appends it as child to parent DOM-Model<Channel_tTypexml
		/// </summary>
        /// <returns>the new element</returns>
       public ComObjectParameterBlock_tType AddNewParameterBlock()
		{
			// The cast matches the element name because this description was registered with
			// typeof(ComObjectParameterBlock_tType).
			return (ComObjectParameterBlock_tType)AddNewObject(_listComObjectParameterBlock_tTypeInfo.ElementName);
		}
		/// <summary>
		/// adds a new <ComObjectRefRef> to the list and appends it as child to parent DOM-Model<Channel_tTypexml
		/// </summary>
        /// <returns>the new element</returns>
       public ComObjectRefRef_tType AddNewComObjectRefRef()
		{
			return (ComObjectRefRef_tType)AddNewObject(_listComObjectRefRef_tTypeInfo.ElementName);
		}
		/// <summary>
		/// adds a new <choose> to the list and appends it as child to parent DOM-Model<Channel_tTypexml
		/// </summary>
        /// <returns>the new element</returns>
       public ComObjectChoose_tType AddNewchoose()
		{
			return (ComObjectChoose_tType)AddNewObject(_listComObjectChoose_tTypeInfo.ElementName);
		}
	}
}
