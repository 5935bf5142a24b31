/*
 * Typed list of CurrentSettingsType elements: the constructor records the class enum, element
 * name, type, default and usage in one element info, and the accessors cast base items back.
 */
namespace XmlLib
{
	public class CurrentSettingsTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public CurrentSettingsTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage,
			ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.CurrentSettingsType,
				sElementName,typeof(CurrentSettingsType),sDefaultValue,elementUsage);
			AddElementInfo(_listElementInfo);
		}
		public CurrentSettingsType First
		{
			get	
			{
				// Index 0 must exist, so call this only on a non-empty list.
				return (CurrentSettingsType)_list[0]; 
			}
		}

		public CurrentSettingsType this[int i]
		{
			get	
			{
				return (CurrentSettingsType)_list[i]; 
			}
		}

		public CurrentSettingsType AddNewCurrentSettings()
		{
           CurrentSettingsType item = (CurrentSettingsType)AddNewObject(_listElementInfo.ElementName);
			return item;
		}

		public CurrentSettingsType NewCurrentSettings()
		{
			// Returns the result of NewObject, cast, whereas AddNewCurrentSettings uses
			// AddNewObject.
			return (CurrentSettingsType)NewObject(_listElementInfo.ElementName);
		}
		
	}
}
