/*
 * Provides MinInclusiveType elements and a typed list of them. The list constructor stores the
 * element name, type, default and usage in one description and registers it, and every accessor
 * casts, either from _list or from the base factory. A MinInclusiveType built from that
 * description holds a string value whose type name is MinMaxInclusive_t.
 */
namespace XmlLib
{
	public class MinInclusiveTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public MinInclusiveTypeList(string sElementName, string sDefaultValue, 
                              XmlElementUsage elementUsage, 
							  ElementBase parent):base(parent)
		{
            // This is kept in a field because the factory methods later look up objects by its
            // ElementName.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.MinInclusiveType, 
                                                          sElementName, 
                                                          typeof(MinInclusiveType), 
                                                          sDefaultValue, 
                                                          elementUsage);
			AddElementInfo(_listElementInfo);
		}

		public MinInclusiveType First
		{
			get
			{
                // Reads index 0 with no check for an empty list.
                return (MinInclusiveType)_list[0];
			}
		}


		public MinInclusiveType this[int i]
		{
			get
			{
                return (MinInclusiveType)_list[i];
			}
		}
		
		public MinInclusiveType AddNewMinInclusive()
		{
			MinInclusiveType Element = (MinInclusiveType)base.AddNewObject(_listElementInfo.ElementName);

			return Element;
		}

		public MinInclusiveType NewMinInclusive()
		{
            return (MinInclusiveType)NewObject(_listElementInfo.ElementName);
		}
	}

	
	public class MinInclusiveType : CustomElementBase
	{
		public MinInclusiveType() : base("MinInclusiveType", ClassNameEnumeration.MinInclusiveType)
		{
		}

		public MinInclusiveType(ListElementInfos elementInfos) 
            : base(elementInfos, ClassNameEnumeration.MinInclusiveType)
		{
            // The default value and usage come from the list description, so items made from the
            // same description share them.
            _value = new XmlAttribString("value", 
                                         elementInfos.DefaultValue, 
                                         elementInfos.XmlElementUsage, 
                                         "MinMaxInclusive_t");
		}
	}

}
