/*
 * Typed list of Data2Type elements; the constructor registers one element info, and each accessor
 * casts the base result back to Data2Type.
 */
namespace XmlLib
{
	public class Data2TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public Data2TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage,
			ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Data2Type,
				sElementName,typeof(Data2Type),sDefaultValue,elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public Data2Type First
		{
			get	
			{
				return (Data2Type)_list[0]; 
			}
		}

		public Data2Type this[int i]
		{
			get	
			{
				// An out-of-range i is not guarded here; _list handles it.
				return (Data2Type)_list[i]; 
			}
		}

		public Data2Type AddNewData()
		{
           Data2Type item = (Data2Type)AddNewObject(_listElementInfo.ElementName);
			return item;
		}

		public Data2Type NewData()
		{
			// Goes through NewObject, unlike AddNewData.
			return (Data2Type)NewObject(_listElementInfo.ElementName);
		}
		
	}
}
