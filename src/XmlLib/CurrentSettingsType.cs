/*
 * Element for one current-settings entry: an attribute set with Id, Name, LastModified and
 * Description, plus three optional child lists for parameter instance refs, com object instance
 * refs and memory images. Both constructors build the attributes and the three lists the same way
 * and register the lists in _alElementList. The list-infos constructor also gives the element a
 * string value from the infos' default and usage. The three list properties are read-only and
 * return the fields directly.
 */
using System.Collections;

namespace XmlLib
{
	public class CurrentSettingsType : CustomElementBase
	{
		/// <summary>
		/// Element names that both constructors give to the three child lists.
		/// </summary>
		private const string _sListParameterInstanceRefs1Type = "ParameterInstanceRefs";
		private const string _sListComObjectInstanceRefs1Type = "ComObjectInstanceRefs";
		private const string _sListMemoryImageType = "MemoryImage";
		public  	ParameterInstanceRefs1TypeList _listParameterInstanceRefs1Type = null;
		public  	ComObjectInstanceRefs1TypeList _listComObjectInstanceRefs1Type = null;
		public  	MemoryImageTypeList _listMemoryImageType = null;

		public CurrentSettingsType() : base("CurrentSettingsType", ClassNameEnumeration.CurrentSettingsType)
		{
			_attributeList = new CurrentSettingsTypeAttributeList();

			_listParameterInstanceRefs1Type = 
				new ParameterInstanceRefs1TypeList(_sListParameterInstanceRefs1Type,"",XmlElementUsage.Optional, this);
			_listComObjectInstanceRefs1Type = 
				new ComObjectInstanceRefs1TypeList(_sListComObjectInstanceRefs1Type,"",XmlElementUsage.Optional, this);
			_listMemoryImageType = 
				new MemoryImageTypeList(_sListMemoryImageType,"",XmlElementUsage.Optional, this);

			// Capacity 3 matches the three lists; the Add order (parameter refs, com object refs,
			// memory image) is the order _alElementList keeps.
			_alElementList = new ArrayList(3);
			_alElementList.Add(_listParameterInstanceRefs1Type);
			_alElementList.Add(_listComObjectInstanceRefs1Type);
			_alElementList.Add(_listMemoryImageType);

		}

		public CurrentSettingsType(ListElementInfos elementInfos) :
			base(elementInfos, ClassNameEnumeration.CurrentSettingsType)
		{
			_attributeList = new CurrentSettingsTypeAttributeList();

			_value = new XmlAttribString("value",elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "");

			_listParameterInstanceRefs1Type = 
				new ParameterInstanceRefs1TypeList(_sListParameterInstanceRefs1Type,"",XmlElementUsage.Optional, this);
			_listComObjectInstanceRefs1Type = 
				new ComObjectInstanceRefs1TypeList(_sListComObjectInstanceRefs1Type,"",XmlElementUsage.Optional, this);
			_listMemoryImageType = 
				new MemoryImageTypeList(_sListMemoryImageType,"",XmlElementUsage.Optional, this);

			// Same list setup as the parameterless constructor, so a change to one constructor
			// needs the same change here.
			_alElementList = new ArrayList(3);
			_alElementList.Add(_listParameterInstanceRefs1Type);
			_alElementList.Add(_listComObjectInstanceRefs1Type);
			_alElementList.Add(_listMemoryImageType);

			}

		public ParameterInstanceRefs1TypeList ParameterInstanceRefs
		{
			get
			{
				return _listParameterInstanceRefs1Type;				
			}
		}

		public ComObjectInstanceRefs1TypeList ComObjectInstanceRefs
		{
			get
			{
				return _listComObjectInstanceRefs1Type;				
			}
		}

		public MemoryImageTypeList MemoryImage
		{
			get
			{
				return _listMemoryImageType;				
			}
		}

		/// <summary>
		/// The setter accepts only this subtype, which keeps the getter's cast valid.
		/// </summary>
		public new CurrentSettingsTypeAttributeList Attributes
		{
			get
			{
				return (CurrentSettingsTypeAttributeList)this._attributeList;
			}
			set
			{
				_attributeList = value;
			}
		}
	}
}
