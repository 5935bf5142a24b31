/*
 * Element that carries the CodeSegment/Offset attribute set and one optional child list of
 * ComObject elements. Both constructors build the same attribute list and child list. Only the
 * list-infos constructor also creates a string value from the infos' default and usage.
 */
using System.Collections;

namespace XmlLib
{
	public class ComObjectTableType : CustomElementBase
	{
		private const string _sListComObjectType = "ComObject";
		/// <summary>
		/// Public field that the ComObject property also returns; reassigning it leaves the entry
		/// already added to _alElementList pointing at the old list.
		/// </summary>
		public  	ComObjectTypeList _listComObjectType = null;
	
		public ComObjectTableType() : base("ComObjectTableType",ClassNameEnumeration.ComObjectTableType)
		{
			_attributeList = new ComObjectTableTypeAttributeList();

			_listComObjectType = 
				new ComObjectTypeList(_sListComObjectType,"",XmlElementUsage.Optional, this);

			_alElementList = new ArrayList(1);
			_alElementList.Add(_listComObjectType);

		}

		public ComObjectTableType(ListElementInfos elementInfos):
			base(elementInfos,ClassNameEnumeration.ComObjectTableType)
		{
			_attributeList = new ComObjectTableTypeAttributeList();

			_value = new XmlAttribString("value",elementInfos.DefaultValue,
				elementInfos.XmlElementUsage, "");

			_listComObjectType = 
				new ComObjectTypeList(_sListComObjectType,"",XmlElementUsage.Optional, this);

			_alElementList = new ArrayList(1);
			_alElementList.Add(_listComObjectType);
		}

		public ComObjectTypeList ComObject
		{
			get
			{
				return _listComObjectType;				
			}
		}		
		/// <summary>
		/// Hides the base Attributes with the concrete type; the cast holds as long as
		/// _attributeList stays a ComObjectTableTypeAttributeList.
		/// </summary>
		public new ComObjectTableTypeAttributeList Attributes
		{
			get
			{
				return (ComObjectTableTypeAttributeList)this._attributeList;
			}
			set
			{
				_attributeList = value;
			}
		}
	}
}
