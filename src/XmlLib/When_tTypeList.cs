/*
 * Provides the typed list wrapper for When_tType elements. Its constructor registers the class
 * enumeration, XML name, CLR type, default and usage with the base list. Its accessors and factory
 * methods cast each stored or created object to When_tType, and the factory methods pass the
 * registered element name to the base list.
 */
using System;

namespace XmlLib
{
	public class When_tTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public When_tTypeList (String sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent)
			: base (parent)
		{
			this._listElementInfo = new CustomListElementInfos (ClassNameEnumeration.When_tType, sElementName, typeof (When_tType), sDefaultValue, elementUsage);
			AddElementInfo (this._listElementInfo);
		}

		public When_tType First {
			get {
				// Reads position 0 with no count check, so an empty list does not make this return
				// null.
				return (When_tType) _list [0];
			}
		}

		public When_tType this [int i] {
			get {
				return (When_tType) _list [i];
			}
		}

		public When_tType AddNewWhen_t ()
		{
			When_tType obj = (When_tType) AddNewObject (this._listElementInfo.ElementName);
			return (obj);
		}

		public When_tType NewWhen_t ()
		{
			return (When_tType) NewObject (this._listElementInfo.ElementName);
		}

	}

}
