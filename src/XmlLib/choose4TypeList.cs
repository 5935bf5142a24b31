namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class choose4TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public choose4TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties choose4Type to the given element name.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.choose4Type, sElementName, typeof(choose4Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public choose4Type First
		{
			get
			{
				// Throws when the list is empty.
				return (choose4Type)base._list[0];
			}
		}

		public choose4Type this[int i]
		{
			get
			{
				return (choose4Type)_list[i];
			}
		}

		public choose4Type AddNewchoose()
		{
			// The cast holds because the only registered description uses typeof(choose4Type).
			choose4Type oChoose= (choose4Type)AddNewObject(_listElementInfo.ElementName);
			return oChoose;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///choose4TypeList as parent calls choose4Type as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///choose4TypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call choose4TypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public choose4Type Newchoose()
		{
			// The result is not in the list until it is passed to Add.
			return (choose4Type)NewObject(_listElementInfo.ElementName);
		}
	}
}
