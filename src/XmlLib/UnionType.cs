/*
 * Models the UnionType element. It has five attributes and owns a child list of Parameter_tType
 * entries. Both element constructors create that child list under the XML name "Parameter", with
 * this element as parent, and make it the single entry of _alElementList. The Parameter property
 * and the public field return the same list object. UnionTypeList creates and casts UnionType
 * elements under the name it is constructed with.
 */
using System;
using System.Collections;

namespace XmlLib
{
	public class UnionTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public UnionTypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.UnionType, sElementName, typeof (UnionType), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public UnionType First {
			get {
				// Reads position 0 with no count check, so an empty list does not make this return
				// null.
				return (UnionType) _list [0];
			}
		}

		public UnionType this [int i] {
			get {
				return (UnionType) _list [i];
			}
		}

		public UnionType AddNewUnion ()
		{
			UnionType obj = (UnionType) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public UnionType NewUnion ()
		{
			return (UnionType) NewObject (this._listElementInfo.ElementName);
		}

	}

	public class UnionTypeAttributeList : AttributeList
	{
		/// <summary>
		/// CodeSegment and Offset are optional strings. Offset carries the schema type name
		/// HexDecValue_t, not xs:string.
		/// </summary>
		private XmlAttribString _attrCodeSegment = new XmlAttribString ("CodeSegment", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrOffset = new XmlAttribString ("Offset", "", XmlElementUsage.Optional, "HexDecValue_t");
		/// <summary>
		/// ObjectIndex and PropertyId are optional unsigned integers with an empty default.
		/// </summary>
		private XmlAttribUnsignedInt _attrObjectIndex = new XmlAttribUnsignedInt ("ObjectIndex", "", XmlElementUsage.Optional, "xs:unsignedInt");
		private XmlAttribUnsignedInt _attrPropertyId = new XmlAttribUnsignedInt ("PropertyId", "", XmlElementUsage.Optional, "xs:unsignedInt");
		/// <summary>
		/// BitSize is the only required attribute in this set.
		/// </summary>
		private XmlAttribUnsignedInt _attrBitSize = new XmlAttribUnsignedInt ("BitSize", "", XmlElementUsage.Required, "xs:unsignedInt");

		public	UnionTypeAttributeList ()
		{
			// The capacity of 5 matches the five Add calls, whose order fixes the order of entries
			// in _alAttributes.
			this._alAttributes = new ArrayList (5);
			this._alAttributes.Add (this._attrCodeSegment);
			this._alAttributes.Add (this._attrOffset);
			this._alAttributes.Add (this._attrObjectIndex);
			this._alAttributes.Add (this._attrPropertyId);
			this._alAttributes.Add (this._attrBitSize);
		}

		public XmlAttribString CodeSegment {
			set {
				this._attrCodeSegment = value;
			}
			get {
				return (this._attrCodeSegment);
			}
		}

		public XmlAttribString Offset {
			set {
				this._attrOffset = value;
			}
			get {
				return (this._attrOffset);
			}
		}

		public XmlAttribUnsignedInt ObjectIndex {
			set {
				this._attrObjectIndex = value;
			}
			get {
				return (this._attrObjectIndex);
			}
		}

		public XmlAttribUnsignedInt PropertyId {
			set {
				this._attrPropertyId = value;
			}
			get {
				return (this._attrPropertyId);
			}
		}

		public XmlAttribUnsignedInt BitSize {
			set {
				this._attrBitSize = value;
			}
			get {
				return (this._attrBitSize);
			}
		}
	}

	public class UnionType : CustomElementBase
	{
		 /// <summary>
		 /// The XML name under which the child list registers its entries. It differs from the
		 /// field name _listParameter1Type.
		 /// </summary>
		 private const string _sListParameter1Type = "Parameter";
		 /// <summary>
		 /// This field is public and is the same object that the Parameter property returns. Each
		 /// constructor replaces the null.
		 /// </summary>
		 public  Parameter_tTypeList _listParameter1Type = null;

		public UnionType ()
			: base ("UnionType", XmlLib.ClassNameEnumeration.UnionType)
		{
			_attributeList = new UnionTypeAttributeList ();
		 	// The child list is Optional, has an empty default and has this element as parent. It
		 	// is the only element list this type holds.
		 	_listParameter1Type = new Parameter_tTypeList(_sListParameter1Type,"",XmlElementUsage.Optional,this);
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listParameter1Type);
		}

		public UnionType (ListElementInfos elementInfos)
			: base (elementInfos,XmlLib.ClassNameEnumeration.UnionType)
		{
			_attributeList = new UnionTypeAttributeList ();
			_value = new XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		 	// Repeats the parameterless constructor's child-list setup after creating _value from
		 	// the element infos.
		 	_listParameter1Type = new Parameter_tTypeList(_sListParameter1Type,"",XmlElementUsage.Optional,this);
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listParameter1Type);
		}

		public Parameter_tTypeList Parameter {
			get {
				return (this._listParameter1Type);
			}
		}
		public UnionTypeAttributeList Attributes {
			set {
				this._attributeList = value;
			}
			get {
				return ((UnionTypeAttributeList) this._attributeList);
			}
		}
	}

}
