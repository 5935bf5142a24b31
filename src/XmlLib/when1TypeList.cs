namespace XmlLib {

	#region when1TypeList : CustomListBase
	/// <summary>
	/// Typed list holding only when1Type items under one element name.
	/// </summary>
	public class when1TypeList : CustomListBase
	{
		
		private CustomListElementInfos					_listElementInfo;


		#region when1TypeList : CustomListBase
		public when1TypeList(string 					sElementName, 
							 string						sDefaultValue, 
							 XmlElementUsage			elementUsage, 
							 ElementBase				parent) : base(parent)
		{
			// One element info binds the element name to when1Type so created items are of that
			// class.
			_listElementInfo = new CustomListElementInfos(	ClassNameEnumeration.when1Type, 
															sElementName, 
															typeof(when1Type), 
															sDefaultValue, 
															elementUsage);
			
			AddElementInfo(_listElementInfo);
		}
		#endregion

		
		#region when1TypeList : CustomListBase
		/// <summary>
		/// Throws if the list is empty; there is no null result.
		/// </summary>
		public when1Type First
		{
			get{ return (when1Type)_list[0];} 
		}
		#endregion
		
		#region when1TypeList : CustomListBase
		/// <summary>
		/// Index must be within 0..count-1, otherwise the underlying list throws.
		/// </summary>
		public when1Type this[int i]
		{
			get{ return (when1Type)_list[i];} 
		}
		#endregion

		

		#region when1TypeList : CustomListBase
		/// <summary>
		/// Creates a when1Type and appends it to this list.
		/// </summary>
		public when1Type AddNewwhen()
		{
			when1Type newwhen =(when1Type)AddNewObject(_listElementInfo.ElementName);
			return newwhen;
		}
		#endregion

		

		#region when1TypeList : CustomListBase
		/// <summary>
		/// Creates a when1Type through NewObject rather than AddNewObject.
		/// </summary>
		public when1Type Newwhen()
		{
			return (when1Type)NewObject(_listElementInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
