/*
 * Typed list of Data1Type elements that registers one element info under the caller's name and
 * casts base items and new objects back to Data1Type.
 */
namespace XmlLib
{
	public class Data1TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public Data1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage,
			ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Data1Type,
				sElementName,typeof(Data1Type),sDefaultValue,elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public Data1Type First
		{
			get	
			{
				return (Data1Type)_list[0]; 
			}
		}

		public Data1Type this[int i]
		{
			get	
			{
				return (Data1Type)_list[i]; 
			}
		}

		public Data1Type AddNewData()
		{
           // AddNewData here shares its name with the one in Data2TypeList; the two lists differ
           // only in element type.
           Data1Type item = (Data1Type)AddNewObject(_listElementInfo.ElementName);
			return item;
		}

		public Data1Type NewData()
		{
			return (Data1Type)NewObject(_listElementInfo.ElementName);
		}
		
	}
}
