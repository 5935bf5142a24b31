namespace XmlLib {

	#region when5TypeList : CustomListBase
	/// <summary>
	/// Typed list holding only when5Type items under one element name.
	/// </summary>
	public class when5TypeList : CustomListBase
	{
		
		private CustomListElementInfos					_listElementInfo;


		#region when5TypeList : CustomListBase
		public when5TypeList(string 					sElementName, 
							 string						sDefaultValue, 
							 XmlElementUsage			elementUsage, 
							 ElementBase				parent) : base(parent)
		{
			// Binds the element name to when5Type so created items are of that class.
			_listElementInfo = new CustomListElementInfos(	ClassNameEnumeration.when5Type, 
															sElementName, 
															typeof(when5Type), 
															sDefaultValue, 
															elementUsage);
			
			AddElementInfo(_listElementInfo);
		}
		#endregion

		
		#region when5TypeList : CustomListBase
		/// <summary>
		/// Throws if the list is empty; there is no null result.
		/// </summary>
		public when5Type First
		{
			get{ return (when5Type)_list[0];} 
		}
		#endregion
		
		#region when5TypeList : CustomListBase
		/// <summary>
		/// Index must be within 0..count-1.
		/// </summary>
		public when5Type this[int i]
		{
			get{ return (when5Type)_list[i];} 
		}
		#endregion

		

		#region when5TypeList : CustomListBase
		/// <summary>
		/// Creates a when5Type and appends it to this list.
		/// </summary>
		public when5Type AddNewwhen()
		{
			when5Type newwhen =(when5Type)AddNewObject(_listElementInfo.ElementName);
			return newwhen;
		}
		#endregion

		

		#region when5TypeList : CustomListBase
		/// <summary>
		/// Creates a when5Type through NewObject rather than AddNewObject.
		/// </summary>
		public when5Type Newwhen()
		{
			return (when5Type)NewObject(_listElementInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
