namespace XmlLib {

	#region whenTypeList : CustomListBase
	/// <summary>
	/// Typed list holding only whenType items under one element name.
	/// </summary>
	public class whenTypeList : CustomListBase
	{
		
		private CustomListElementInfos					_listElementInfo;


		#region whenTypeList : CustomListBase
		public whenTypeList(string 					sElementName, 
							 string						sDefaultValue, 
							 XmlElementUsage			elementUsage, 
							 ElementBase				parent) : base(parent)
		{
			// Binds the element name to whenType so created items are of that class.
			_listElementInfo = new CustomListElementInfos(	ClassNameEnumeration.whenType, 
															sElementName, 
															typeof(whenType), 
															sDefaultValue, 
															elementUsage);
			
			AddElementInfo(_listElementInfo);
		}
		#endregion

		
		#region whenTypeList : CustomListBase
		/// <summary>
		/// Throws if the list is empty; there is no null result.
		/// </summary>
		public whenType First
		{
			get{ return (whenType)_list[0];} 
		}
		#endregion
		
		#region whenTypeList : CustomListBase
		/// <summary>
		/// Index must be within 0..count-1.
		/// </summary>
		public whenType this[int i]
		{
			get{ return (whenType)_list[i];} 
		}
		#endregion

		

		#region whenTypeList : CustomListBase
		/// <summary>
		/// Creates a whenType and appends it to this list.
		/// </summary>
		public whenType AddNewwhen()
		{
			whenType newwhen =(whenType)AddNewObject(_listElementInfo.ElementName);
			return newwhen;
		}
		#endregion

		

		#region whenTypeList : CustomListBase
		/// <summary>
		/// Creates a whenType through NewObject rather than AddNewObject.
		/// </summary>
		public whenType Newwhen()
		{
			return (whenType)NewObject(_listElementInfo.ElementName);
		}
		#endregion
	}
	#endregion
}
