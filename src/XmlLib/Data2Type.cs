/*
 * Element with a RefId/Value attribute set and one optional child list of Translation elements.
 * Both constructors build these the same way, and only the list-infos constructor adds a string
 * value from the infos.
 */
using System.Collections;

namespace XmlLib
{
	public class Data2Type : CustomElementBase
	{
		private const string _sListTranslationType = "Translation";
		public  	TranslationTypeList _listTranslationType = null;

		public Data2Type() : base("Data2Type", ClassNameEnumeration.Data2Type)
		{
			_attributeList = new Data2TypeAttributeList();
		
			_listTranslationType = 
				new TranslationTypeList(_sListTranslationType,"",XmlElementUsage.Optional, this);

			// There is one child list, so capacity is 1; the list is reachable here, through the
			// public field and through the Translation property.
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listTranslationType);

		}

		public Data2Type(ListElementInfos elementInfos) :
			base(elementInfos, ClassNameEnumeration.Data2Type)
		{

			_attributeList = new Data2TypeAttributeList();

			_value = new XmlAttribString("value",elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "");

			_listTranslationType = 
				new TranslationTypeList(_sListTranslationType,"",XmlElementUsage.Optional, this);

			_alElementList = new ArrayList(1);
			_alElementList.Add(_listTranslationType);

			}

		public TranslationTypeList Translation
		{
			get
			{
				return _listTranslationType;				
			}
		}				

		/// <summary>
		/// The cast holds as long as _attributeList stays a Data2TypeAttributeList.
		/// </summary>
		public new Data2TypeAttributeList Attributes
		{
			get
			{
				return (Data2TypeAttributeList)this._attributeList;
			}
			set
			{
				_attributeList = value;
			}
		}
	}
}
