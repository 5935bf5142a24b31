/*
 * Keeps a typed list of MemoryType elements. The list constructor registers one element
 * description (name, type, default, usage) with its base, and the indexer, First and the two
 * factory methods hand items back through a cast. A MemoryType built from such a description
 * stores a string value typed Memory_t.
 */
namespace XmlLib
{
	public class MemoryTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public MemoryTypeList(string sElementName, string sDefaultValue, 
                              XmlElementUsage elementUsage, 
							  ElementBase parent):base(parent)
		{
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.MemoryType, 
                                                          sElementName, 
                                                          typeof(MemoryType), 
                                                          sDefaultValue, 
                                                          elementUsage);
			AddElementInfo(_listElementInfo);
		}

		public MemoryType First
		{
			get
			{
                // There is no emptiness check here; index 0 goes straight to _list.
                return (MemoryType)_list[0];
			}
		}


		public MemoryType this[int i]
		{
			get
			{
                return (MemoryType)_list[i];
			}
		}
		
		public MemoryType AddNewMemory()
		{
			MemoryType Element = (MemoryType)base.AddNewObject(_listElementInfo.ElementName);

			return Element;
		}

		public MemoryType NewMemory()
		{
            return (MemoryType)NewObject(_listElementInfo.ElementName);
		}
	}

	
	public class MemoryType : CustomElementBase
	{
		public MemoryType() : base("MemoryType", ClassNameEnumeration.MemoryType)
		{
		}

		/// <summary>
		/// Only this constructor sets _value, taking the default and usage from the description.
		/// </summary>
		public MemoryType(ListElementInfos elementInfos) 
            : base(elementInfos, ClassNameEnumeration.MemoryType)
		{
            _value = new XmlAttribString("value", 
                                         elementInfos.DefaultValue, 
                                         elementInfos.XmlElementUsage, 
                                         "Memory_t");
		}
	}

}
