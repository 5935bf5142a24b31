/*
 * Models the TypeTextType element and its list wrapper. Its only attribute is a required integer
 * Size. The list registers the element type under the caller's name, and its factory methods pass
 * that name back to the base list and cast the result. Only the constructor that takes element
 * infos sets a value.
 */
using System;
using System.Collections;

namespace XmlLib
{
	public class TypeTextTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public TypeTextTypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.TypeTextType, sElementName, typeof (TypeTextType), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public TypeTextType First {
			get {
				// Reads position 0 with no count check, so an empty list does not make this return
				// null.
				return (TypeTextType) _list [0];
			}
		}

		public TypeTextType this [int i] {
			get {
				return (TypeTextType) _list [i];
			}
		}

		public TypeTextType AddNewTypeText ()
		{
			TypeTextType obj = (TypeTextType) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public TypeTextType NewTypeText ()
		{
			return (TypeTextType) NewObject (this._listElementInfo.ElementName);
		}

	}

	public class TypeTextTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Size is an XmlAttribInteger typed xs:integer, with no default text, and it is required.
		/// </summary>
		private XmlAttribInteger _attrSize = new XmlAttribInteger ("Size", "", XmlElementUsage.Required, "xs:integer");

		public	TypeTextTypeAttributeList ()
		{
			this._alAttributes = new ArrayList (1);
			this._alAttributes.Add (this._attrSize);
		}

		public XmlAttribInteger Size {
			set {
				this._attrSize = value;
			}
			get {
				return (this._attrSize);
			}
		}
	}

	public class TypeTextType : CustomElementBase
	{
		public TypeTextType ()
			: base ("TypeTextType", XmlLib.ClassNameEnumeration.TypeTextType)
		{
			_attributeList = new TypeTextTypeAttributeList ();
		}

		public TypeTextType (ListElementInfos elementInfos)
			: base (elementInfos,XmlLib.ClassNameEnumeration.TypeTextType)
		{
			_attributeList = new TypeTextTypeAttributeList ();
			// Uses the list's default value and usage. The parameterless constructor leaves _value
			// to the base class.
			_value = new XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		public TypeTextTypeAttributeList Attributes {
			set {
				this._attributeList = value;
			}
			get {
				return ((TypeTextTypeAttributeList) this._attributeList);
			}
		}
	}

}
