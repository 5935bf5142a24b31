/*
 * Models the TypeTimeSecType element, its list wrapper and its attribute set. It follows the same
 * pattern as the other time types: a required string Size, optional string minInclusive and
 * maxInclusive, and an IntelOrderSwap flag that defaults to "false". The list records the element
 * name it was given, and its factory methods reuse that name. The element gets a value attribute
 * only when built from list element infos.
 */
using System;
using System.Collections;

namespace XmlLib
{
	public class TypeTimeSecTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public TypeTimeSecTypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.TypeTimeSecType, sElementName, typeof (TypeTimeSecType), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public TypeTimeSecType First {
			get {
				// Reads position 0 with no count check, so an empty list does not make this return
				// null.
				return (TypeTimeSecType) _list [0];
			}
		}

		public TypeTimeSecType this [int i] {
			get {
				return (TypeTimeSecType) _list [i];
			}
		}

		public TypeTimeSecType AddNewTypeTimeSec ()
		{
			// A null from the base stays null after the cast, and an object of another type throws
			// InvalidCastException.
			TypeTimeSecType obj = (TypeTimeSecType) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public TypeTimeSecType NewTypeTimeSec ()
		{
			return (TypeTimeSecType) NewObject (this._listElementInfo.ElementName);
		}

	}

	public class TypeTimeSecTypeAttributeList : AttributeList
	{
		private XmlAttribString _attrSize = new XmlAttribString ("Size", "", XmlElementUsage.Required, "");
		/// <summary>
		/// Both bounds are optional string attributes, so no numeric ordering between them is
		/// enforced here.
		/// </summary>
		private XmlAttribString _attrminInclusive = new XmlAttribString ("minInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrmaxInclusive = new XmlAttribString ("maxInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribBoolean _attrIntelOrderSwap = new XmlAttribBoolean ("IntelOrderSwap", "false", XmlElementUsage.Default, "xs:boolean");

		public	TypeTimeSecTypeAttributeList ()
		{
			// The capacity of 4 matches the attributes added below, in the order Size,
			// minInclusive, maxInclusive, IntelOrderSwap.
			this._alAttributes = new ArrayList (4);
			this._alAttributes.Add (this._attrSize);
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

	public class TypeTimeSecType : CustomElementBase
	{
		public TypeTimeSecType ()
			: base ("TypeTimeSecType", XmlLib.ClassNameEnumeration.TypeTimeSecType)
		{
			_attributeList = new TypeTimeSecTypeAttributeList ();
		}

		public TypeTimeSecType (ListElementInfos elementInfos)
			: base (elementInfos,XmlLib.ClassNameEnumeration.TypeTimeSecType)
		{
			_attributeList = new TypeTimeSecTypeAttributeList ();
			// Only this constructor creates _value, from the list's default value and usage.
			_value = new XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		public TypeTimeSecTypeAttributeList Attributes {
			set {
				this._attributeList = value;
			}
			get {
				return ((TypeTimeSecTypeAttributeList) this._attributeList);
			}
		}
	}

}
