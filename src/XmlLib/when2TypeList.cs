namespace XmlLib {

	#region when2TypeList : CustomListBase
	/// <summary>
	/// Typed list holding only when2Type items under one element name.
	/// </summary>
	public class when2TypeList : CustomListBase
	{
		
		private CustomListElementInfos					_listElementInfo;


		#region when2TypeList : CustomListBase
		public when2TypeList(string					 	sElementName, 
							 string						sDefaultValue, 
							 XmlElementUsage			elementUsage, 
							 ElementBase				parent) : base(parent)
		{
			// Binds the element name to when2Type so created items are of that class.
			_listElementInfo = new CustomListElementInfos(	ClassNameEnumeration.when2Type, 
															sElementName, 
															typeof(when2Type), 
															sDefaultValue, 
															elementUsage);
			
			AddElementInfo(_listElementInfo);
		}
		#endregion

		
		#region when2TypeList : CustomListBase
		/// <summary>
		/// Throws if the list is empty; there is no null result.
		/// </summary>
		public when2Type First
		{
			get{ return (when2Type)_list[0];} 
		}
		#endregion
		
		#region when2TypeList : CustomListBase
		/// <summary>
		/// Index must be within 0..count-1.
		/// </summary>
		public when2Type this[int i]
		{
			get{ return (when2Type)_list[i];} 
		}
		#endregion

		

		#region when2TypeList : CustomListBase
		/// <summary>
		/// Creates a when2Type and appends it to this list.
		/// </summary>
		public when2Type AddNewwhen()
		{
			when2Type newwhen =(when2Type)AddNewObject(_listElementInfo.ElementName);
			return newwhen;
		}
		#endregion

		

		#region when2TypeList : CustomListBase
		/// <summary>
		/// Creates a when2Type through NewObject rather than AddNewObject.
		/// </summary>
		public when2Type Newwhen()
		{
			return (when2Type)NewObject(_listElementInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
