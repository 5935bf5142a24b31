/*
 * Typed list that registers one ComObjectSize_tType element info under a caller-given name and
 * casts the base list's items and new objects back to that type.
 */
namespace XmlLib
{
	public class ComObjectSize_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectSize_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage,
			ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectSize_tType,
				sElementName,typeof(ComObjectSize_tType),sDefaultValue,elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public ComObjectSize_tType First
		{
			get	
			{
				// Reads index 0, so the list must already hold at least one item.
				return (ComObjectSize_tType)_list[0]; 
			}
		}

		public ComObjectSize_tType this[int i]
		{
			get	
			{
				return (ComObjectSize_tType)_list[i]; 
			}
		}

		public ComObjectSize_tType AddNewComObjectSize_t()
		{
           ComObjectSize_tType item = (ComObjectSize_tType)AddNewObject(_listElementInfo.ElementName);
			return item;
		}

		public ComObjectSize_tType NewComObjectSize_t()
		{
			// Goes through NewObject, whereas AddNewComObjectSize_t calls AddNewObject; both pass
			// the element name of the info registered in the constructor.
			return (ComObjectSize_tType)NewObject(_listElementInfo.ElementName);
		}
		
	}
}
