/*
 * Wraps a ParameterSeparator_tType XML element as a GenericBase node tagged
 * ElementType.ParameterSeparator. The constructor stores the element and passes it to
 * CreateChildren. Id, Text, TextPrefixUntranslatable and Access each switch on ClassName, then
 * read or write the matching attribute on the element; the wrapper keeps no copy of its own.
 */
using System;
using System.Windows.Forms;

namespace GenericPlugIn
{
	/// <summary>
	/// Interface class for the ParameterSeparator from the XML.
	/// </summary>
	public class ParameterSeparator : GenericBase
	{
		private XmlLib.CustomElementBase _me;
		/// <summary>
		/// The element kind is not checked here; a mismatched element is accepted, and the first
		/// property get or set on it throws.
		/// </summary>
		public ParameterSeparator (XmlLib.CustomElementBase element) : base (ElementType.ParameterSeparator)
		{
			_me = element;

			CreateChildren (_me);
		}

		/// <summary>
		/// Each property accepts only ParameterSeparator_tType; any other class name throws an
		/// Exception whose message ends with that name, on both get and set.
		/// </summary>
		public XmlLib.XmlAttribId Id
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterSeparator_tType:
						return ((XmlLib.ParameterSeparator_tType)_me).Attributes.Id;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterSeparator_tType:
						((XmlLib.ParameterSeparator_tType)_me).Attributes.Id = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		/// <summary>
		/// Reads and writes the Text attribute of the separator element through the same
		/// single-case dispatch.
		/// </summary>
		public XmlLib.XmlAttribString Text
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterSeparator_tType:
						return ((XmlLib.ParameterSeparator_tType)_me).Attributes.Text;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterSeparator_tType:
						((XmlLib.ParameterSeparator_tType)_me).Attributes.Text = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		public XmlLib.XmlAttribString TextPrefixUntranslatable
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterSeparator_tType:
						return ((XmlLib.ParameterSeparator_tType)_me).Attributes.TextPrefixUntranslatable;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterSeparator_tType:
						((XmlLib.ParameterSeparator_tType)_me).Attributes.TextPrefixUntranslatable = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}



		/// <summary>
		/// Typed as the XmlLib access enumeration wrapper, so only values of that type can be
		/// assigned to a separator's Access attribute.
		/// </summary>
		public XmlLib.XmlAttribAccess_tEnum Access
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterSeparator_tType:
						return ((XmlLib.ParameterSeparator_tType)_me).Attributes.Access;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterSeparator_tType:
						((XmlLib.ParameterSeparator_tType)_me).Attributes.Access = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}


	} // end of ParameterSeparator
}
