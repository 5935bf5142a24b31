/*
 * Wraps a ParameterRefRef_tType XML element as a GenericBase node tagged
 * ElementType.ParameterRefRef. It hands the element to CreateChildren and exposes only its RefId
 * attribute, which is read and written directly on the element's Attributes.
 */
using System;
using System.Windows.Forms;

namespace GenericPlugIn
{
	/// <summary>
	/// Interface class for the ParameterRefRef from the XML.
	/// </summary>
	public class ParameterRefRef : GenericBase
	{
		private XmlLib.CustomElementBase _me;
		public ParameterRefRef (XmlLib.CustomElementBase element) : base (ElementType.ParameterRefRef)
		{
			_me = element;

			CreateChildren (_me);
		}

		/// <summary>
		/// Only ParameterRefRef_tType is accepted; any other ClassName makes both get and set throw
		/// an Exception naming that class.
		/// </summary>
		public XmlLib.XmlAttribRefId RefId
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterRefRef_tType:
						return ((XmlLib.ParameterRefRef_tType)_me).Attributes.RefId;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterRefRef_tType:
						((XmlLib.ParameterRefRef_tType)_me).Attributes.RefId = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}


	} // end of ParameterRefRef
}
