namespace XmlLib
{
	/// <summary>
	/// a list of as List
	/// </summary>
	public class Channel1TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public Channel1TypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent) : base(parent)
		{
			// Ties the item type Channel1Type to the given element name, so one class can serve as
			// a list under any element name a parent picks.
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Channel1Type, sElementName, typeof(Channel1Type), sDefaultValue, elementUsage);
			base.AddElementInfo(_listElementInfo);
		}

		public Channel1Type First
		{
			get
			{
				// Throws when the list is empty.
				return (Channel1Type)base._list[0];
			}
		}

		public Channel1Type this[int i]
		{
			get
			{
				return (Channel1Type)_list[i];
			}
		}

		public Channel1Type AddNewChannel()
		{
			// The cast holds because the only registered description uses typeof(Channel1Type).
			Channel1Type oChannel1= (Channel1Type)AddNewObject(_listElementInfo.ElementName);
			return oChannel1;
		}

		/// <summary>
		///only insert it as new Element into into the underlying DOM-Model (XMLNode) don't add it here to the List!!!!!
		///Channel1TypeList as parent calls Channel1Type as child to correct its list (List<T 
		///at Class Parent due to "Polymorphology" by calling base.Parent.OnChengedAddListMember
		///Channel1TypeList as parent isn't able to know a priori the right type of the new element!!!
		/// But it is able to provide its knowledge as the ListElementInfo
		///To insert this element call Channel1TypeList.Add(objekt)!
		/// </summary>
		/// <returns>the new element</returns>
		public Channel1Type NewChannel()
		{
			// The result is not in the list until it is passed to Add.
			return (Channel1Type)NewObject(_listElementInfo.ElementName);
		}
	}
}
