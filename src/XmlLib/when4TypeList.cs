namespace XmlLib {

	#region when4TypeList : CustomListBase
	/// <summary>
	/// Typed list holding only when4Type items under one element name.
	/// </summary>
	public class when4TypeList : CustomListBase
	{
		
		private CustomListElementInfos					_listElementInfo;


		#region when4TypeList : CustomListBase
		public when4TypeList(string 					sElementName, 
							 string						sDefaultValue, 
							 XmlElementUsage			elementUsage, 
							 ElementBase				parent) : base(parent)
		{
			// Binds the element name to when4Type so created items are of that class.
			_listElementInfo = new CustomListElementInfos(	ClassNameEnumeration.when4Type, 
															sElementName, 
															typeof(when4Type), 
															sDefaultValue, 
															elementUsage);
			
			AddElementInfo(_listElementInfo);
		}
		#endregion

		
		#region when4TypeList : CustomListBase
		/// <summary>
		/// Throws if the list is empty; there is no null result.
		/// </summary>
		public when4Type First
		{
			get{ return (when4Type)_list[0];} 
		}
		#endregion
		
		#region when4TypeList : CustomListBase
		/// <summary>
		/// Index must be within 0..count-1.
		/// </summary>
		public when4Type this[int i]
		{
			get{ return (when4Type)_list[i];} 
		}
		#endregion

		

		#region when4TypeList : CustomListBase
		/// <summary>
		/// Creates a when4Type and appends it to this list.
		/// </summary>
		public when4Type AddNewwhen()
		{
			when4Type newwhen =(when4Type)AddNewObject(_listElementInfo.ElementName);
			return newwhen;
		}
		#endregion

		

		#region when4TypeList : CustomListBase
		/// <summary>
		/// Creates a when4Type through NewObject rather than AddNewObject.
		/// </summary>
		public when4Type Newwhen()
		{
			return (when4Type)NewObject(_listElementInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
