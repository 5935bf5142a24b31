/*
 * Defines the TypeGenericByteType element, the list that holds it, and its attribute set, which
 * has one required Size string attribute. A parent element creates a TypeGenericByteTypeList. That
 * list's constructor registers the child's class enumeration, XML name, CLR type, default value
 * and usage with the base list. Later AddNew and New calls pass the stored name back to the base
 * list and cast the object it returns. Every element builds its own attribute list, but only the
 * constructor that takes element infos also gives the element a value.
 */
using System;
using System.Collections;

namespace XmlLib
{
	public class TypeGenericByteTypeList : CustomListBase
	{
		/// <summary>
		/// Set once in the constructor. Its ElementName is the key that both factory methods pass
		/// to the base list.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		public TypeGenericByteTypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.TypeGenericByteType, sElementName, typeof (TypeGenericByteType), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public TypeGenericByteType First {
			get {
				// Reads position 0 with no count check, so an empty list does not make this return
				// null.
				return (TypeGenericByteType) _list [0];
			}
		}

		public TypeGenericByteType this [int i] {
			get {
				return (TypeGenericByteType) _list [i];
			}
		}

		public TypeGenericByteType AddNewTypeGenericByte ()
		{
			// The cast throws InvalidCastException if the base returns another type. A null result
			// passes through as null.
			TypeGenericByteType obj = (TypeGenericByteType) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public TypeGenericByteType NewTypeGenericByte ()
		{
			return (TypeGenericByteType) NewObject (this._listElementInfo.ElementName);
		}

	}

	public class TypeGenericByteTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Required, with an empty default and no type name given. It is held as a string, not a
		/// number.
		/// </summary>
		private XmlAttribString _attrSize = new XmlAttribString ("Size", "", XmlElementUsage.Required, "");

		public	TypeGenericByteTypeAttributeList ()
		{
			this._alAttributes = new ArrayList (1);
			this._alAttributes.Add (this._attrSize);
		}

		public XmlAttribString Size {
			set {
				this._attrSize = value;
			}
			get {
				return (this._attrSize);
			}
		}
	}

	public class TypeGenericByteType : CustomElementBase
	{
		public TypeGenericByteType ()
			: base ("TypeGenericByteType", XmlLib.ClassNameEnumeration.TypeGenericByteType)
		{
			_attributeList = new TypeGenericByteTypeAttributeList ();
		}

		public TypeGenericByteType (ListElementInfos elementInfos)
			: base (elementInfos,XmlLib.ClassNameEnumeration.TypeGenericByteType)
		{
			_attributeList = new TypeGenericByteTypeAttributeList ();
			// Only this constructor creates _value, taking the default value and usage that the
			// owning list registered.
			_value = new XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		public TypeGenericByteTypeAttributeList Attributes {
			set {
				this._attributeList = value;
			}
			get {
				return ((TypeGenericByteTypeAttributeList) this._attributeList);
			}
		}
	}

}
