/*
 * Registers the same Memory and Property element descriptions as Parameter_tChoiceTypeList,
 * mapping them to MemoryType and PropertyType as optional with empty defaults. It exposes the same
 * indexer and AddNew methods.
 */
using System;

namespace XmlLib
{
	#region New Class Parameter_tTypeTypeList
	///<summary>Element List</summary>
	public class Parameter_tTypeTypeList: ListBase
	{
		private ListElementInfos _listMemoryTypeInfo;
		private ListElementInfos _listPropertyTypeInfo;
		
		/// <summary/>
		public Parameter_tTypeTypeList(ElementBase parent): base(parent)
		{
			_listMemoryTypeInfo = new ListElementInfos("Memory", typeof(MemoryType), "", XmlElementUsage.Optional);
			_listPropertyTypeInfo = new ListElementInfos("Property", typeof(PropertyType), "", XmlElementUsage.Optional);
			
			AddElementInfo(_listMemoryTypeInfo);
			AddElementInfo(_listPropertyTypeInfo);
		}
		
		/// <summary/>
		public new CustomElementBase this[int i]
		{
			get { return (CustomElementBase) _list[i]; }
		}
		
		/// <summary/>
		public MemoryType AddNewMemory()
		{
			// Passes the registered name Memory to the base and casts the result; the cast throws
			// InvalidCastException if another type comes back.
			return (MemoryType) AddNewObject(_listMemoryTypeInfo.ElementName);
		}
		
		/// <summary/>
		public PropertyType AddNewProperty()
		{
			return (PropertyType) AddNewObject(_listPropertyTypeInfo.ElementName);
		}
	}

	#endregion
}
