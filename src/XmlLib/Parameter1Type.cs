/*
 * Supplies Parameter1Type elements and a list that holds them. The list constructor registers one
 * description built from the caller's name, default and usage. AddNewParameter and NewParameter
 * request an object by that name from the base and cast it, and First and the indexer cast
 * whatever sits in _list. A Parameter1Type built from a description stores a string value typed
 * Parameter_t.
 */
namespace XmlLib
{
	public class Parameter1TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

        public Parameter1TypeList(string sElementName, string sDefaultValue, 
                              XmlElementUsage elementUsage, 
                              ElementBase parent):base(parent)
        {
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.Parameter1Type, 
                                                          sElementName, 
                                                          typeof(Parameter1Type), 
                                                          sDefaultValue, 
                                                          elementUsage);
            AddElementInfo(_listElementInfo);
        }

		public Parameter1Type First
		{
			get
			{
                // There is no emptiness check before index 0 is read.
                return (Parameter1Type)_list[0];
			}
		}


		public Parameter1Type this[int i]
		{
			get
			{
                return (Parameter1Type)_list[i];
			}
		}
		
		public Parameter1Type AddNewParameter()
		{
			Parameter1Type Element = (Parameter1Type)base.AddNewObject(_listElementInfo.ElementName);

			return Element;
		}

		public Parameter1Type NewParameter()
		{
            return (Parameter1Type)NewObject(_listElementInfo.ElementName);
		}
	}

	
	public class Parameter1Type : CustomElementBase
	{
		public Parameter1Type() : base("Parameter1Type", ClassNameEnumeration.Parameter1Type)
		{
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one creates _value from the description's
		/// default and usage.
		/// </summary>
		public Parameter1Type(ListElementInfos elementInfos) 
            : base(elementInfos, ClassNameEnumeration.Parameter1Type)
		{
            _value = new XmlAttribString("value", 
                                         elementInfos.DefaultValue, 
                                         elementInfos.XmlElementUsage, 
                                         "Parameter_t");
		}
	}

}
