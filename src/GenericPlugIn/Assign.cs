/*
 * Wraps one Assign element of the application XML as a tree node of type Assign. The constructor
 * keeps the element, and three properties read or write its target reference, source reference and
 * fixed value. Each property checks the element's class on every call and casts only for
 * Assign_tType. A wrong element class is therefore not caught when the node is built, only on the
 * first attribute access.
 */
using System;

namespace GenericPlugIn
{
	/// <summary>
	/// Interface class for the Assign from the XML: copies the source parameter's value (or the
	/// fixed Value) to the target parameter.
	/// </summary>
	public class Assign : GenericBase
	{
		/// <summary>
		/// Only Assign_tType carries the attributes; any other class makes every accessor throw.
		/// </summary>
		private XmlLib.CustomElementBase _me;
		/// <summary>
		/// The element's class is not checked here, so building succeeds for any CustomElementBase.
		/// </summary>
		public Assign (XmlLib.CustomElementBase element) : base (ElementType.Assign)
		{
			_me = element;

			// _me is set first because CreateChildren is given the stored element.
			CreateChildren (_me);
		}

		/// <summary>
		/// Reference of the parameter that receives the value; a set writes straight into the
		/// wrapped element's attributes.
		/// </summary>
		public XmlLib.XmlAttribRefId TargetParamRefRef
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.Assign_tType:
						return ((XmlLib.Assign_tType)_me).Attributes.TargetParamRefRef;
					default:
						// Get and set both throw for a wrong class, so a caller can't read a
						// default instead.
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.Assign_tType:
						((XmlLib.Assign_tType)_me).Attributes.TargetParamRefRef = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		/// <summary>
		/// Reference of the parameter whose value is copied.
		/// </summary>
		public XmlLib.XmlAttribRefId SourceParamRefRef
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.Assign_tType:
						return ((XmlLib.Assign_tType)_me).Attributes.SourceParamRefRef;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.Assign_tType:
						((XmlLib.Assign_tType)_me).Attributes.SourceParamRefRef = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		/// <summary>
		/// Fixed value held by the element, next to the two references.
		/// </summary>
		public XmlLib.XmlAttribString Value
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.Assign_tType:
						return ((XmlLib.Assign_tType)_me).Attributes.Value;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.Assign_tType:
						((XmlLib.Assign_tType)_me).Attributes.Value = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}
	} // end of Assign
}
