namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class choose3TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public choose3TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties choose3Type to the given element name.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.choose3Type, sElementName, typeof(choose3Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public choose3Type First
		{
			get
			{
				// Throws when the list is empty.
				return (choose3Type)base._list[0];
			}
		}

		public choose3Type this[int i]
		{
			get
			{
				return (choose3Type)_list[i];
			}
		}

		public choose3Type AddNewchoose()
		{
			// The cast holds because the only registered description uses typeof(choose3Type).
			choose3Type oChoose= (choose3Type)AddNewObject(_listElementInfo.ElementName);
			return oChoose;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///choose3TypeList as parent calls choose3Type as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///choose3TypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call choose3TypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public choose3Type Newchoose()
		{
			// The result is not in the list until it is passed to Add.
			return (choose3Type)NewObject(_listElementInfo.ElementName);
		}
	}
}
