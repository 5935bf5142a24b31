/*
 * Defines ParameterBlock1Type and a typed list for it. The list's constructor stores a single
 * description (class enum, element name, type, default, usage) and registers it with the base, and
 * after that every accessor and factory method casts to ParameterBlock1Type. Elements built from a
 * description get a string value typed ParameterBlock_t.
 */
namespace XmlLib
{
	public class ParameterBlock1TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ParameterBlock1TypeList(string sElementName, string sDefaultValue, 
                              XmlElementUsage elementUsage, 
							  ElementBase parent):base(parent)
		{
            // The factory methods reuse this description's ElementName as their lookup key, so the
            // constructor sets it before either method can be called.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ParameterBlock1Type, 
                                                          sElementName, 
                                                          typeof(ParameterBlock1Type), 
                                                          sDefaultValue, 
                                                          elementUsage);
			AddElementInfo(_listElementInfo);
		}

		public ParameterBlock1Type First
		{
			get
			{
                return (ParameterBlock1Type)_list[0];
			}
		}


		public ParameterBlock1Type this[int i]
		{
			get
			{
                return (ParameterBlock1Type)_list[i];
			}
		}
		
		public ParameterBlock1Type AddNewParameterBlock()
		{
			ParameterBlock1Type Element = (ParameterBlock1Type)base.AddNewObject(_listElementInfo.ElementName);

			return Element;
		}

		public ParameterBlock1Type NewParameterBlock()
		{
            return (ParameterBlock1Type)NewObject(_listElementInfo.ElementName);
		}
	}

	
	public class ParameterBlock1Type : CustomElementBase
	{
		/// <summary>
		/// This constructor sets no _value; only the description-based constructor creates one.
		/// </summary>
		public ParameterBlock1Type() : base("ParameterBlock1Type", ClassNameEnumeration.ParameterBlock1Type)
		{
		}

		public ParameterBlock1Type(ListElementInfos elementInfos) 
            : base(elementInfos, ClassNameEnumeration.ParameterBlock1Type)
		{
            _value = new XmlAttribString("value", 
                                         elementInfos.DefaultValue, 
                                         elementInfos.XmlElementUsage, 
                                         "ParameterBlock_t");
		}
	}

}
