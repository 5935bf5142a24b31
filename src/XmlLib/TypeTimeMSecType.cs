/*
 * Defines three parallel element families for time values: TypeTimeMSecType, TypeTimeSec100Type
 * and TypeTimeSec10Type. Each family has a list wrapper, an attribute list and the element class.
 * The families differ only in their class enumeration, XML type name and CLR type, and they share
 * the same four attributes: a required string Size, optional string bounds and an IntelOrderSwap
 * flag defaulting to "false". A parent builds a list with the element name it wants. The list
 * records that name in its element infos, and every AddNew or New call hands the name back to the
 * base list and casts the result to the family's element type.
 */
using System;
using System.Collections;

namespace XmlLib
{
	public class TypeTimeMSecTypeList : CustomListBase
	{
		/// <summary>
		/// Holds the enumeration, name, type, default and usage registered for TypeTimeMSecType
		/// children. The factory methods read ElementName from it.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		public TypeTimeMSecTypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			// typeof(TypeTimeMSecType) is stored here beside the enumeration value, so the two
			// must name the same class, or the casts in the methods below fail.
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.TypeTimeMSecType, sElementName, typeof (TypeTimeMSecType), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public TypeTimeMSecType First {
			get {
				// Reads position 0 with no count check, so an empty list does not make this return
				// null.
				return (TypeTimeMSecType) _list [0];
			}
		}

		public TypeTimeMSecType this [int i] {
			get {
				return (TypeTimeMSecType) _list [i];
			}
		}

		public TypeTimeMSecType AddNewTypeTimeMSec ()
		{
			// A null from the base stays null after the cast, and an object of another type throws
			// InvalidCastException.
			TypeTimeMSecType obj = (TypeTimeMSecType) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public TypeTimeMSecType NewTypeTimeMSec ()
		{
			return (TypeTimeMSecType) NewObject (this._listElementInfo.ElementName);
		}

	}

	public class TypeTimeMSecTypeAttributeList : AttributeList
	{
		private XmlAttribString _attrSize = new XmlAttribString ("Size", "", XmlElementUsage.Required, "");
		/// <summary>
		/// minInclusive and maxInclusive are optional and typed xs:string, so limits such as 0 and
		/// 999 are kept as the texts "0" and "999".
		/// </summary>
		private XmlAttribString _attrminInclusive = new XmlAttribString ("minInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrmaxInclusive = new XmlAttribString ("maxInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribBoolean _attrIntelOrderSwap = new XmlAttribBoolean ("IntelOrderSwap", "false", XmlElementUsage.Default, "xs:boolean");

		public	TypeTimeMSecTypeAttributeList ()
		{
			// The capacity of 4 matches the four attributes. The Add order below is Size,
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

	public class TypeTimeMSecType : CustomElementBase
	{
		public TypeTimeMSecType ()
			: base ("TypeTimeMSecType", XmlLib.ClassNameEnumeration.TypeTimeMSecType)
		{
			_attributeList = new TypeTimeMSecTypeAttributeList ();
		}

		public TypeTimeMSecType (ListElementInfos elementInfos)
			: base (elementInfos,XmlLib.ClassNameEnumeration.TypeTimeMSecType)
		{
			_attributeList = new TypeTimeMSecTypeAttributeList ();
			// Only this constructor creates the value attribute, using the list's default and
			// usage. The parameterless constructor sets only the attribute list.
			_value = new XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		public TypeTimeMSecTypeAttributeList Attributes {
			set {
				this._attributeList = value;
			}
			get {
				// Casts the base field back to the family's attribute list. The cast throws
				// InvalidCastException if the setter was given a list of another type.
				return ((TypeTimeMSecTypeAttributeList) this._attributeList);
			}
		}
	}

	public class TypeTimeSec100TypeList : CustomListBase
	{
		/// <summary>
		/// Same role as in the TypeTimeMSecType list, but it is registered for TypeTimeSec100Type.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		public TypeTimeSec100TypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			// The enumeration value and typeof must both name TypeTimeSec100Type for the casts in
			// this list to succeed.
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.TypeTimeSec100Type, sElementName, typeof (TypeTimeSec100Type), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public TypeTimeSec100Type First {
			get {
				// Reads position 0 with no count check, so an empty list does not make this return
				// null.
				return (TypeTimeSec100Type) _list [0];
			}
		}

		public TypeTimeSec100Type this [int i] {
			get {
				return (TypeTimeSec100Type) _list [i];
			}
		}

		public TypeTimeSec100Type AddNewTypeTimeSec100 ()
		{
			// A null from the base stays null after the cast, and an object of another type throws
			// InvalidCastException.
			TypeTimeSec100Type obj = (TypeTimeSec100Type) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public TypeTimeSec100Type NewTypeTimeSec100 ()
		{
			return (TypeTimeSec100Type) NewObject (this._listElementInfo.ElementName);
		}

	}

	public class TypeTimeSec100TypeAttributeList : AttributeList
	{
		/// <summary>
		/// The same four attributes, defaults and usages as the TypeTimeMSecType attribute list.
		/// </summary>
		private XmlAttribString _attrSize = new XmlAttribString ("Size", "", XmlElementUsage.Required, "");
		private XmlAttribString _attrminInclusive = new XmlAttribString ("minInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrmaxInclusive = new XmlAttribString ("maxInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribBoolean _attrIntelOrderSwap = new XmlAttribBoolean ("IntelOrderSwap", "false", XmlElementUsage.Default, "xs:boolean");

		public	TypeTimeSec100TypeAttributeList ()
		{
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

	public class TypeTimeSec100Type : CustomElementBase
	{
		public TypeTimeSec100Type ()
			: base ("TypeTimeSec100Type", XmlLib.ClassNameEnumeration.TypeTimeSec100Type)
		{
			_attributeList = new TypeTimeSec100TypeAttributeList ();
		}

		public TypeTimeSec100Type (ListElementInfos elementInfos)
			: base (elementInfos,XmlLib.ClassNameEnumeration.TypeTimeSec100Type)
		{
			_attributeList = new TypeTimeSec100TypeAttributeList ();
			// Creates _value only on this list-driven path, from the registered default and usage.
			_value = new XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		public TypeTimeSec100TypeAttributeList Attributes {
			set {
				this._attributeList = value;
			}
			get {
				return ((TypeTimeSec100TypeAttributeList) this._attributeList);
			}
		}
	}

	public class TypeTimeSec10TypeList : CustomListBase
	{
		/// <summary>
		/// Same role as in the other time lists, registered for TypeTimeSec10Type.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		public TypeTimeSec10TypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			// The enumeration value and typeof must both name TypeTimeSec10Type for the casts in
			// this list to succeed.
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.TypeTimeSec10Type, sElementName, typeof (TypeTimeSec10Type), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public TypeTimeSec10Type First {
			get {
				// Reads position 0 with no count check, so an empty list does not make this return
				// null.
				return (TypeTimeSec10Type) _list [0];
			}
		}

		public TypeTimeSec10Type this [int i] {
			get {
				return (TypeTimeSec10Type) _list [i];
			}
		}

		public TypeTimeSec10Type AddNewTypeTimeSec10 ()
		{
			// A null from the base stays null after the cast, and an object of another type throws
			// InvalidCastException.
			TypeTimeSec10Type obj = (TypeTimeSec10Type) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public TypeTimeSec10Type NewTypeTimeSec10 ()
		{
			return (TypeTimeSec10Type) NewObject (this._listElementInfo.ElementName);
		}

	}

	public class TypeTimeSec10TypeAttributeList : AttributeList
	{
		/// <summary>
		/// The same four attributes, defaults and usages as the other two time attribute lists.
		/// </summary>
		private XmlAttribString _attrSize = new XmlAttribString ("Size", "", XmlElementUsage.Required, "");
		private XmlAttribString _attrminInclusive = new XmlAttribString ("minInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrmaxInclusive = new XmlAttribString ("maxInclusive", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribBoolean _attrIntelOrderSwap = new XmlAttribBoolean ("IntelOrderSwap", "false", XmlElementUsage.Default, "xs:boolean");

		public	TypeTimeSec10TypeAttributeList ()
		{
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

	public class TypeTimeSec10Type : CustomElementBase
	{
		public TypeTimeSec10Type ()
			: base ("TypeTimeSec10Type", XmlLib.ClassNameEnumeration.TypeTimeSec10Type)
		{
			_attributeList = new TypeTimeSec10TypeAttributeList ();
		}

		public TypeTimeSec10Type (ListElementInfos elementInfos)
			: base (elementInfos,XmlLib.ClassNameEnumeration.TypeTimeSec10Type)
		{
			_attributeList = new TypeTimeSec10TypeAttributeList ();
			// Creates _value only on this list-driven path, from the registered default and usage.
			_value = new XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		public TypeTimeSec10TypeAttributeList Attributes {
			set {
				this._attributeList = value;
			}
			get {
				return ((TypeTimeSec10TypeAttributeList) this._attributeList);
			}
		}
	}

}
