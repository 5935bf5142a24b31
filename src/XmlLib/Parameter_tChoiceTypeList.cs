/*
 * Mixed list under a parent element that accepts Memory children as MemoryType and Property
 * children as PropertyType, each registered as optional with an empty default.
 * ParameterChoiceTypeList registers the same two names against Memory1Type and Property1Type
 * instead.
 */
using System;

namespace XmlLib
{
	#region New Class Parameter_tChoiceTypeList
	///<summary>Element List</summary>
	public class Parameter_tChoiceTypeList: ListBase
	{
		private ListElementInfos _listMemoryTypeInfo;
		private ListElementInfos _listPropertyTypeInfo;
		
		/// <summary/>
		public Parameter_tChoiceTypeList(ElementBase parent): base(parent)
		{
			_listMemoryTypeInfo = new ListElementInfos("Memory", typeof(MemoryType), "", XmlElementUsage.Optional);
			_listPropertyTypeInfo = new ListElementInfos("Property", typeof(PropertyType), "", XmlElementUsage.Optional);
			
			AddElementInfo(_listMemoryTypeInfo);
			AddElementInfo(_listPropertyTypeInfo);
		}
		
		/// <summary/>
		public new CustomElementBase this[int i]
		{
			// The cast to CustomElementBase replaces the type of the base indexer, and an entry
			// that is not a CustomElementBase throws InvalidCastException.
			get { return (CustomElementBase) _list[i]; }
		}
		
		/// <summary/>
		public MemoryType AddNewMemory()
		{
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
