/*
 * Typed list that registers one ComObjectTable_tType element info under the caller's name and
 * returns items and new objects cast to that type.
 */
namespace XmlLib
{
	public class ComObjectTable_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectTable_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage,
			ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectTable_tType,
				sElementName,typeof(ComObjectTable_tType),sDefaultValue,elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public ComObjectTable_tType First
		{
			get	
			{
				return (ComObjectTable_tType)_list[0]; 
			}
		}

		public ComObjectTable_tType this[int i]
		{
			get	
			{
				// Index i is passed straight to the base list with no range check here.
				return (ComObjectTable_tType)_list[i]; 
			}
		}

		public ComObjectTable_tType AddNewComObjectTable_t()
		{
           ComObjectTable_tType item = (ComObjectTable_tType)AddNewObject(_listElementInfo.ElementName);
			return item;
		}

		/// <summary>
		/// Returns the result of NewObject, not AddNewObject as AddNewComObjectTable_t does; both
		/// use the registered element name.
		/// </summary>
		public ComObjectTable_tType NewComObjectTable_t()
		{
			return (ComObjectTable_tType)NewObject(_listElementInfo.ElementName);
		}
		
	}
}
