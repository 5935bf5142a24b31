/*
 * Models ValueType, a plain element with no attribute list, together with the list wrapper that
 * creates it. The list registers the element type under the caller's name and casts what its
 * factory methods return. Only an element built from list element infos gets a value attribute,
 * typed Value_t.
 */
using System;

namespace XmlLib
{
	public class ValueTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ValueTypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.ValueType, sElementName, typeof (ValueType), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public ValueType First {
			get {
				// Reads position 0 with no count check, so an empty list does not make this return
				// null.
				return (ValueType) _list [0];
			}
		}

		public ValueType this [int i] {
			get {
				return (ValueType) _list [i];
			}
		}

		public ValueType AddNewValue ()
		{
			ValueType obj = (ValueType) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public ValueType NewValue ()
		{
			return (ValueType) NewObject (this._listElementInfo.ElementName);
		}

	}

	public class ValueType : CustomElementBase
	{
		/// <summary>
		/// Sets neither an attribute list nor a value, so both stay as the base constructor leaves
		/// them.
		/// </summary>
		public ValueType ()
			: base ("ValueType", XmlLib.ClassNameEnumeration.ValueType)
		{
		}

		public ValueType (ListElementInfos elementInfos)
			: base (elementInfos,XmlLib.ClassNameEnumeration.ValueType)
		{
			// Unlike the other element types, whose value attributes pass an empty type name, this
			// one passes "Value_t".
			_value = new XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "Value_t");
		}
	}

}
