/*
 * Models the TypeRestrictionType element. Unlike the flat type elements, it owns a child list of
 * enumeration elements. Its attribute set holds a Base enum attribute, an integer Size and an
 * IntelOrderSwap flag. Both element constructors build the same child list with this element as
 * its parent and make it the only entry of _alElementList, and the Enumeration property hands out
 * that same list. The outer TypeRestrictionTypeList creates and casts elements in the same way as
 * the other list wrappers.
 */
using System;
using System.Collections;

namespace XmlLib
{
	public class TypeRestrictionTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public TypeRestrictionTypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.TypeRestrictionType, sElementName, typeof (TypeRestrictionType), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public TypeRestrictionType First {
			get {
				// Reads position 0 with no count check, so an empty list does not make this return
				// null.
				return (TypeRestrictionType) _list [0];
			}
		}

		public TypeRestrictionType this [int i] {
			get {
				return (TypeRestrictionType) _list [i];
			}
		}

		public TypeRestrictionType AddNewTypeRestriction ()
		{
			TypeRestrictionType obj = (TypeRestrictionType) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public TypeRestrictionType NewTypeRestriction ()
		{
			return (TypeRestrictionType) NewObject (this._listElementInfo.ElementName);
		}

	}

	public class TypeRestrictionTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Base uses its own enum attribute class and defaults to "Value" with Default usage.
		/// </summary>
		private XmlAttribBaseEnum _attrBase = new XmlAttribBaseEnum ("Base", "Value", XmlElementUsage.Default, "");
		/// <summary>
		/// Here Size is an XmlAttribInteger typed xs:integer, unlike the string Size of the number
		/// and time types.
		/// </summary>
		private XmlAttribInteger _attrSize = new XmlAttribInteger ("Size", "", XmlElementUsage.Required, "xs:integer");
		private XmlAttribBoolean _attrIntelOrderSwap = new XmlAttribBoolean ("IntelOrderSwap", "false", XmlElementUsage.Default, "xs:boolean");

		public	TypeRestrictionTypeAttributeList ()
		{
			// The capacity of 3 matches the three attributes added below, in this order.
			this._alAttributes = new ArrayList (3);
			this._alAttributes.Add (this._attrBase);
			this._alAttributes.Add (this._attrSize);
			this._alAttributes.Add (this._attrIntelOrderSwap);
		}

		public XmlAttribBaseEnum Base {
			set {
				this._attrBase = value;
			}
			get {
				return (this._attrBase);
			}
		}

		public XmlAttribInteger Size {
			set {
				this._attrSize = value;
			}
			get {
				return (this._attrSize);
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

	public class TypeRestrictionType : CustomElementBase
	{
		 /// <summary>
		 /// The XML name under which the child list registers its entries.
		 /// </summary>
		 private const string _sListEnumerationType = "Enumeration";
		 /// <summary>
		 /// This field is public and is the same object that the Enumeration property returns. Both
		 /// constructors replace the null with a new list.
		 /// </summary>
		 public  EnumerationTypeList _listEnumerationType = null;

		public TypeRestrictionType ()
			: base ("TypeRestrictionType", XmlLib.ClassNameEnumeration.TypeRestrictionType)
		{
			_attributeList = new TypeRestrictionTypeAttributeList ();
		 	// The child list gets an empty default, Optional usage and this element as parent. It
		 	// then becomes the single entry of _alElementList.
		 	_listEnumerationType = new EnumerationTypeList(_sListEnumerationType,"",XmlElementUsage.Optional,this);
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listEnumerationType);
		}

		public TypeRestrictionType (ListElementInfos elementInfos)
			: base (elementInfos,XmlLib.ClassNameEnumeration.TypeRestrictionType)
		{
			_attributeList = new TypeRestrictionTypeAttributeList ();
			_value = new XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		 	// Repeats the child-list setup of the parameterless constructor. This constructor also
		 	// creates _value from the element infos.
		 	_listEnumerationType = new EnumerationTypeList(_sListEnumerationType,"",XmlElementUsage.Optional,this);
			_alElementList = new ArrayList(1);
			_alElementList.Add(_listEnumerationType);
		}

		public EnumerationTypeList Enumeration {
			get {
				return (this._listEnumerationType);
			}
		}
		public TypeRestrictionTypeAttributeList Attributes {
			set {
				this._attributeList = value;
			}
			get {
				return ((TypeRestrictionTypeAttributeList) this._attributeList);
			}
		}
	}

}
