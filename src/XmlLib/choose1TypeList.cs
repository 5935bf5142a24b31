namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class choose1TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public choose1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties choose1Type to the given element name.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.choose1Type, sElementName, typeof(choose1Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public choose1Type First
		{
			get
			{
				// Throws when the list is empty.
				return (choose1Type)base._list[0];
			}
		}

		public choose1Type this[int i]
		{
			get
			{
				return (choose1Type)_list[i];
			}
		}

		public choose1Type AddNewchoose()
		{
			// The cast holds because the only registered description uses typeof(choose1Type).
			choose1Type oChoose= (choose1Type)AddNewObject(_listElementInfo.ElementName);
			return oChoose;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///choose1TypeList as parent calls choose1Type as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///choose1TypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call choose1TypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public choose1Type Newchoose()
		{
			// The result is not in the list until it is passed to Add.
			return (choose1Type)NewObject(_listElementInfo.ElementName);
		}
	}
}
