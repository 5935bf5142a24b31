/*
 * Models the TypeNumberType element, its list wrapper and its five attributes. The list
 * constructor registers the element type under the caller's XML name, and its factory methods
 * reuse that name for every element they create or add. The attribute list creates its five
 * attribute objects as field initialisers and then collects them, in a fixed order, into
 * _alAttributes. The element pairs itself with a fresh attribute list and, when built from list
 * element infos, with a value attribute.
 */
using System;
using System.Collections;

namespace XmlLib
{
	public class TypeNumberTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public TypeNumberTypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.TypeNumberType, sElementName, typeof (TypeNumberType), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public TypeNumberType First {
			get {
				return (TypeNumberType) _list [0];
			}
		}

		public TypeNumberType this [int i] {
			get {
				return (TypeNumberType) _list [i];
			}
		}

		public TypeNumberType AddNewTypeNumber ()
		{
			TypeNumberType obj = (TypeNumberType) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public TypeNumberType NewTypeNumber ()
		{
			return (TypeNumberType) NewObject (this._listElementInfo.ElementName);
		}

	}

	public class TypeNumberTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Size and Type are both required and default to empty text. Both are held as strings, so
		/// no numeric check happens at this level.
		/// </summary>
		private XmlAttribString _attrSize = new XmlAttribString ("Size", "", XmlElementUsage.Required, "");
		private XmlAttribString _attrType = new XmlAttribString ("Type", "", XmlElementUsage.Required, "");
		/// <summary>
		/// The bounds are optional and typed xs:string, so a range such as 0 to 255 is stored as
		/// the texts "0" and "255", not as numbers.
		/// </summary>
		private XmlAttribString _attrminInclusive = new XmlAttribString ("minInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrmaxInclusive = new XmlAttribString ("maxInclusive", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// This is the only attribute with a non-empty default: usage Default and the text "false".
		/// </summary>
		private XmlAttribBoolean _attrIntelOrderSwap = new XmlAttribBoolean ("IntelOrderSwap", "false", XmlElementUsage.Default, "xs:boolean");

		public	TypeNumberTypeAttributeList ()
		{
			// The capacity of 5 matches the five Add calls below, and their order fixes the order
			// of entries in _alAttributes.
			this._alAttributes = new ArrayList (5);
			this._alAttributes.Add (this._attrSize);
			this._alAttributes.Add (this._attrType);
			this._alAttributes.Add (this._attrminInclusive);
			this._alAttributes.Add (this._attrmaxInclusive);
			this._alAttributes.Add (this._attrIntelOrderSwap);
		}

		public XmlAttribString Size {
			set {
				this._attrSize = value;
			}
			get {
				return (this._attrSize);
			}
		}

		public XmlAttribString Type {
			set {
				this._attrType = value;
			}
			get {
				return (this._attrType);
			}
		}

		public XmlAttribString minInclusive {
			set {
				this._attrminInclusive = value;
			}
			get {
				return (this._attrminInclusive);
			}
		}

		public XmlAttribString maxInclusive {
			set {
				this._attrmaxInclusive = value;
			}
			get {
				return (this._attrmaxInclusive);
			}
		}

		public XmlAttribBoolean IntelOrderSwap {
			set {
				this._attrIntelOrderSwap = value;
			}
			get {
				return (this._attrIntelOrderSwap);
			}
		}
	}

	public class TypeNumberType : CustomElementBase
	{
		public TypeNumberType ()
			: base ("TypeNumberType", XmlLib.ClassNameEnumeration.TypeNumberType)
		{
			_attributeList = new TypeNumberTypeAttributeList ();
		}

		public TypeNumberType (ListElementInfos elementInfos)
			: base (elementInfos,XmlLib.ClassNameEnumeration.TypeNumberType)
		{
			_attributeList = new TypeNumberTypeAttributeList ();
			// Only this constructor creates _value, from the list's default value and usage. An
			// element made with the parameterless constructor keeps whatever _value its base sets.
			_value = new XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		public TypeNumberTypeAttributeList Attributes {
			set {
				this._attributeList = value;
			}
			get {
				return ((TypeNumberTypeAttributeList) this._attributeList);
			}
		}
	}

}
