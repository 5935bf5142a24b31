namespace XmlLib {

	#region when3TypeList : CustomListBase
	/// <summary>
	/// Typed list holding only when3Type items under one element name.
	/// </summary>
	public class when3TypeList : CustomListBase
	{
		
		private CustomListElementInfos					_listElementInfo;


		#region when3TypeList : CustomListBase
		public when3TypeList(string 					sElementName, 
							 string						sDefaultValue, 
							 XmlElementUsage			elementUsage, 
							 ElementBase				parent) : base(parent)
		{
			// Binds the element name to when3Type so created items are of that class.
			_listElementInfo = new CustomListElementInfos(	ClassNameEnumeration.when3Type, 
															sElementName, 
															typeof(when3Type), 
															sDefaultValue, 
															elementUsage);
			
			AddElementInfo(_listElementInfo);
		}
		#endregion

		
		#region when3TypeList : CustomListBase
		/// <summary>
		/// Throws if the list is empty; there is no null result.
		/// </summary>
		public when3Type First
		{
			get{ return (when3Type)_list[0];} 
		}
		#endregion
		
		#region when3TypeList : CustomListBase
		/// <summary>
		/// Index must be within 0..count-1.
		/// </summary>
		public when3Type this[int i]
		{
			get{ return (when3Type)_list[i];} 
		}
		#endregion

		

		#region when3TypeList : CustomListBase
		/// <summary>
		/// Creates a when3Type and appends it to this list.
		/// </summary>
		public when3Type AddNewwhen()
		{
			when3Type newwhen =(when3Type)AddNewObject(_listElementInfo.ElementName);
			return newwhen;
		}
		#endregion

		

		#region when3TypeList : CustomListBase
		/// <summary>
		/// Creates a when3Type through NewObject rather than AddNewObject.
		/// </summary>
		public when3Type Newwhen()
		{
			return (when3Type)NewObject(_listElementInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
