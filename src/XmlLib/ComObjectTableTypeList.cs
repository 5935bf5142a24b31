/*
 * Typed list for ComObjectTableType elements: the constructor registers one element info under the
 * given name, and the accessors cast base items to ComObjectTableType.
 */
namespace XmlLib
{
	public class ComObjectTableTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectTableTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage,
			ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectTableType,
				sElementName,typeof(ComObjectTableType),sDefaultValue,elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public ComObjectTableType First
		{
			get	
			{
				// Needs at least one item at index 0.
				return (ComObjectTableType)_list[0]; 
			}
		}

		public ComObjectTableType this[int i]
		{
			get	
			{
				return (ComObjectTableType)_list[i]; 
			}
		}

		public ComObjectTableType AddNewComObjectTable()
		{
           // The cast throws InvalidCastException if AddNewObject returns an object of another
           // type.
           ComObjectTableType item = (ComObjectTableType)AddNewObject(_listElementInfo.ElementName);
			return item;
		}

		public ComObjectTableType NewComObjectTable()
		{
			return (ComObjectTableType)NewObject(_listElementInfo.ElementName);
		}
		
	}
}
