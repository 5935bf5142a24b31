/*
 * Typed list of ComObjectType elements: it registers one element info with the given name, default
 * and usage, and casts base items back to ComObjectType.
 */
namespace XmlLib
{
	public class ComObjectTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage,
			ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ComObjectType,
				sElementName,typeof(ComObjectType),sDefaultValue,elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public ComObjectType First
		{
			get	
			{
				return (ComObjectType)_list[0]; 
			}
		}

		public ComObjectType this[int i]
		{
			get	
			{
				// The index is not checked here; out-of-range handling is left to _list.
				return (ComObjectType)_list[i]; 
			}
		}

		public ComObjectType AddNewComObject()
		{
           // Adds through AddNewObject and casts the result; NewComObject uses NewObject instead.
           ComObjectType item = (ComObjectType)AddNewObject(_listElementInfo.ElementName);
			return item;
		}

		public ComObjectType NewComObject()
		{
			return (ComObjectType)NewObject(_listElementInfo.ElementName);
		}
		
	}
}
