/*
 * Extends ListElementInfos with a ClassNameEnumeration value and passes the name, type, default
 * and usage through to the base constructor unchanged.
 */
using System;

namespace XmlLib
{
	public class CustomListElementInfos : ListElementInfos
	{
		private ClassNameEnumeration _cneClass;
		public CustomListElementInfos(ClassNameEnumeration cneClass,string sElementName,
			System.Type sysType,string sDefaultValue, 
			XmlElementUsage useElement):base(sElementName, sysType, sDefaultValue, useElement)
		{
			_cneClass = cneClass;
		}

		public ClassNameEnumeration ClassNameEnumeration
		{
			get
			{
				return _cneClass;
			}
			set
			{
				_cneClass = value;
			}
		}
	}
}
