/*
 * Wraps MinInclusive1Type elements in a typed list whose constructor registers a single
 * description under the caller's element name. AddNewMinInclusive and NewMinInclusive ask the base
 * for an object by that name and cast it, while First and the indexer cast items read from _list.
 * Elements built from the description carry a string value typed MinMaxInclusive_t.
 */
namespace XmlLib
{
	public class MinInclusive1TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

        public MinInclusive1TypeList(string sElementName, string sDefaultValue, 
                              XmlElementUsage elementUsage, 
                              ElementBase parent):base(parent)
        {
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.MinInclusive1Type, 
                                                          sElementName, 
                                                          typeof(MinInclusive1Type), 
                                                          sDefaultValue, 
                                                          elementUsage);
            AddElementInfo(_listElementInfo);
        }

		public MinInclusive1Type First
		{
			get
			{
                return (MinInclusive1Type)_list[0];
			}
		}


		public MinInclusive1Type this[int i]
		{
			get
			{
                return (MinInclusive1Type)_list[i];
			}
		}
		
		public MinInclusive1Type AddNewMinInclusive()
		{
			// The cast throws InvalidCastException if the base returns anything other than a
			// MinInclusive1Type for this name.
			MinInclusive1Type Element = (MinInclusive1Type)base.AddNewObject(_listElementInfo.ElementName);

			return Element;
		}

        public MinInclusive1Type NewMinInclusive()
		{
            return (MinInclusive1Type)NewObject(_listElementInfo.ElementName);
		}
	}

	
	public class MinInclusive1Type : CustomElementBase
	{
        /// <summary>
        /// This constructor leaves _value to the base; the description-based constructor below
        /// creates it.
        /// </summary>
        public MinInclusive1Type()
            : base("MinInclusive1Type", ClassNameEnumeration.MinInclusive1Type)
		{
		}

		public MinInclusive1Type(ListElementInfos elementInfos) 
            : base(elementInfos, ClassNameEnumeration.MinInclusive1Type)
        {
            _value = new XmlAttribString("value", 
                                         elementInfos.DefaultValue, 
                                         elementInfos.XmlElementUsage, 
                                         "MinMaxInclusive_t");
		}
	}

}
