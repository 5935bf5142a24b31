/*
 * Mixed list under a parent element that accepts Memory children as Memory1Type and Property
 * children as Property1Type, both registered as optional with an empty default. Entries come back
 * as CustomElementBase, so callers test the concrete type before using type-specific attributes.
 */
using System;

namespace XmlLib
{
	#region New Class ParameterChoiceTypeList
	///<summary>Element List</summary>
	public class ParameterChoiceTypeList: ListBase
	{
		private ListElementInfos _listMemory1TypeInfo;
		private ListElementInfos _listProperty1TypeInfo;
		
		/// <summary/>
		public ParameterChoiceTypeList(ElementBase parent): base(parent)
		{
			_listMemory1TypeInfo = new ListElementInfos("Memory", typeof(Memory1Type), "", XmlElementUsage.Optional);
			_listProperty1TypeInfo = new ListElementInfos("Property", typeof(Property1Type), "", XmlElementUsage.Optional);
			
			AddElementInfo(_listMemory1TypeInfo);
			AddElementInfo(_listProperty1TypeInfo);
		}
		
		/// <summary/>
		public new CustomElementBase this[int i]
		{
			// Hides the base indexer with new in order to return CustomElementBase, which both
			// registered types derive from.
			get { return (CustomElementBase) _list[i]; }
		}
		
		/// <summary/>
		public Memory1Type AddNewMemory()
		{
			return (Memory1Type) AddNewObject(_listMemory1TypeInfo.ElementName);
		}
		
		/// <summary/>
		public Property1Type AddNewProperty()
		{
			return (Property1Type) AddNewObject(_listProperty1TypeInfo.ElementName);
		}
	}

	#endregion
}
