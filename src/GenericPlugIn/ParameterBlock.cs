/*
 * Wraps parameter-block and parameter-block-rename XML elements as GenericBase nodes, and adds a
 * small panel object that carries a rename request. ParameterBlock and ParameterBlockRename keep
 * the wrapped element in _me and pass it to CreateChildren in their constructors. Each attribute
 * property switches on the element's ClassName, casts to the matching XmlLib type and reads or
 * writes that type's Attributes. The wrappers keep no attribute values of their own, so every get
 * and set goes back to the element. ParameterBlockRenameObject does not touch the XML; it only
 * holds the values its caller supplies.
 */
using System;
using System.Windows.Forms;

namespace GenericPlugIn
{
	/// <summary>
	/// Interface class for the ParameterBlock from the XML.
	/// </summary>
	public class ParameterBlock : GenericBase
	{
		/// <summary>
		/// The element every property reads from and writes to; it is assigned once in the
		/// constructor, and its ClassName decides which XmlLib type the properties cast it to.
		/// </summary>
		private XmlLib.CustomElementBase _me;
		/// <summary>
		/// Tags the node as ElementType.ParameterBlock for the base class, then stores the element
		/// before handing it to CreateChildren. ClassName is not checked here, so an element of
		/// another kind is accepted and fails only on first property access, with an Exception
		/// whose message reads "unexpected type " followed by that class name.
		/// </summary>
		public ParameterBlock (XmlLib.CustomElementBase element) : base (ElementType.ParameterBlock)
		{
			_me = element;

			CreateChildren (_me);
		}

		/// <summary>
		/// Three element kinds carry this attribute: ParameterBlock_tType,
		/// ComObjectParameterBlock_tType and ParameterBlock4Type. Each is cast to its own XmlLib
		/// type before Attributes is reached.
		/// </summary>
		public XmlLib.XmlAttribId Id
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
						return ((XmlLib.ParameterBlock_tType)_me).Attributes.Id;
					case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
						return ((XmlLib.ComObjectParameterBlock_tType)_me).Attributes.Id;
					case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
						return ((XmlLib.ParameterBlock4Type)_me).Attributes.Id;
					default:
						// Any class name outside the three cases ends here, for reads as well as
						// writes.
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			// Assigns through the element's Attributes rather than storing the value in this
			// wrapper, so a later get of Id returns what was set here.
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
						((XmlLib.ParameterBlock_tType)_me).Attributes.Id = value;
						break;
					case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
						((XmlLib.ComObjectParameterBlock_tType)_me).Attributes.Id = value;
						break;
					case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
						((XmlLib.ParameterBlock4Type)_me).Attributes.Id = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		/// <summary>
		/// Uses the same three-way dispatch as Id. The accepted class names must stay the same in
		/// every property; otherwise one property would throw for an element that the others
		/// accept.
		/// </summary>
		public XmlLib.XmlAttribString Name
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
						return ((XmlLib.ParameterBlock_tType)_me).Attributes.Name;
					case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
						return ((XmlLib.ComObjectParameterBlock_tType)_me).Attributes.Name;
					case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
						return ((XmlLib.ParameterBlock4Type)_me).Attributes.Name;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
						((XmlLib.ParameterBlock_tType)_me).Attributes.Name = value;
						break;
					case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
						((XmlLib.ComObjectParameterBlock_tType)_me).Attributes.Name = value;
						break;
					case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
						((XmlLib.ParameterBlock4Type)_me).Attributes.Name = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}


		/// <summary>
		/// Dispatches on the same three element kinds as Id and Name, and reads or writes the Text
		/// attribute of the matching type.
		/// </summary>
		public XmlLib.XmlAttribString Text
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
						return ((XmlLib.ParameterBlock_tType)_me).Attributes.Text;
					case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
						return ((XmlLib.ComObjectParameterBlock_tType)_me).Attributes.Text;
					case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
						return ((XmlLib.ParameterBlock4Type)_me).Attributes.Text;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
						((XmlLib.ParameterBlock_tType)_me).Attributes.Text = value;
						break;
					case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
						((XmlLib.ComObjectParameterBlock_tType)_me).Attributes.Text = value;
						break;
					case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
						((XmlLib.ParameterBlock4Type)_me).Attributes.Text = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		/// <summary>
		/// Follows the same dispatch as Text and keeps this attribute separate from Text on each of
		/// the three element kinds.
		/// </summary>
		public XmlLib.XmlAttribString TextPrefixUntranslatable
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
						return ((XmlLib.ParameterBlock_tType)_me).Attributes.TextPrefixUntranslatable;
					case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
						return ((XmlLib.ComObjectParameterBlock_tType)_me).Attributes.TextPrefixUntranslatable;
					case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
						return ((XmlLib.ParameterBlock4Type)_me).Attributes.TextPrefixUntranslatable;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
						((XmlLib.ParameterBlock_tType)_me).Attributes.TextPrefixUntranslatable = value;
						break;
					case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
						((XmlLib.ComObjectParameterBlock_tType)_me).Attributes.TextPrefixUntranslatable = value;
						break;
					case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
						((XmlLib.ParameterBlock4Type)_me).Attributes.TextPrefixUntranslatable = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		/// <summary>
		/// Typed as the XmlLib access enumeration wrapper rather than a string, so only values of
		/// that type can be assigned; dispatch is the same as for the other attributes.
		/// </summary>
		public XmlLib.XmlAttribAccess_tEnum Access
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
						return ((XmlLib.ParameterBlock_tType)_me).Attributes.Access;
					case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
						return ((XmlLib.ComObjectParameterBlock_tType)_me).Attributes.Access;
					case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
						return ((XmlLib.ParameterBlock4Type)_me).Attributes.Access;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
						((XmlLib.ParameterBlock_tType)_me).Attributes.Access = value;
						break;
					case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
						((XmlLib.ComObjectParameterBlock_tType)_me).Attributes.Access = value;
						break;
					case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
						((XmlLib.ParameterBlock4Type)_me).Attributes.Access = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}


 // ---- Ein paar Properties alles was be GenericBase könnte mit
		public GenericBase this [int i]
		{
			get { return (GenericBase)_children[i]; }
		}

		/// <summary>
		/// Counts the entries in the inherited _children collection. Valid indices for the indexer
		/// above therefore run from 0 to Count - 1, and the indexer casts each entry to
		/// GenericBase.
		/// </summary>
		public int Count
		{ get { return _children.Count; } }


	}

	/// <summary>
	/// Internal wrapper for rename elements; unlike ParameterBlock it also exposes RefId and has no
	/// child indexer or Count. It accepts ParameterBlockRenameType, ParameterBlockRename1Type and
	/// ParameterBlockRename_tType. All three are read through a cast to ParameterBlockRename_tType,
	/// so each of those element classes must be usable as that type.
	/// </summary>
	internal class ParameterBlockRename : GenericBase
	{

		private XmlLib.CustomElementBase _me;

		/// <summary>
		/// Tags the node as ElementType.ParameterBlockRename, stores the element, then passes it to
		/// CreateChildren. As in ParameterBlock, the element kind is only checked when a property
		/// is used.
		/// </summary>
		public ParameterBlockRename (XmlLib.CustomElementBase element)
   : base (ElementType.ParameterBlockRename)
		{
			_me = element;

			CreateChildren (_me);
		}


		/// <summary>
		/// Reads or writes the RefId attribute of the rename element. All three rename class names
		/// share one case body, and any other name throws an Exception.
		/// </summary>
		public XmlLib.XmlAttribRefId RefId
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
						return ((XmlLib.ParameterBlockRename_tType)_me).Attributes.RefId;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
						((XmlLib.ParameterBlockRename_tType)_me).Attributes.RefId = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		/// <summary>
		/// Uses the same shared case body and cast as RefId, applied to the Text attribute.
		/// </summary>
		public XmlLib.XmlAttribString Text
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
						return ((XmlLib.ParameterBlockRename_tType)_me).Attributes.Text;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
						((XmlLib.ParameterBlockRename_tType)_me).Attributes.Text = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		/// <summary>
		/// Uses the same dispatch as Text, applied to the TextPrefixUntranslatable attribute.
		/// </summary>
		public XmlLib.XmlAttribString TextPrefixUntranslatable
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
						return ((XmlLib.ParameterBlockRename_tType)_me).Attributes.TextPrefixUntranslatable;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
						((XmlLib.ParameterBlockRename_tType)_me).Attributes.TextPrefixUntranslatable = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		/// <summary>
		/// Reads and writes Name through the same ParameterBlockRename_tType cast used by the other
		/// properties.
		/// </summary>
		public XmlLib.XmlAttribString Name
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
						return ((XmlLib.ParameterBlockRename_tType)_me).Attributes.Name;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
						((XmlLib.ParameterBlockRename_tType)_me).Attributes.Name = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}

		/// <summary>
		/// Id sits next to RefId on rename elements, so both are exposed and can be set
		/// independently.
		/// </summary>
		public XmlLib.XmlAttribId Id
		{
			get
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
						return ((XmlLib.ParameterBlockRename_tType)_me).Attributes.Id;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
			set
			{
				switch (_me.ClassName)
				{
					case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
					case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
						((XmlLib.ParameterBlockRename_tType)_me).Attributes.Id = value;
						break;
					default:
						throw new Exception ("unexpected type " + _me.ClassName.ToString());
				}
			}
		}
	}

	/// <summary>
	/// Panel object that records a requested text change for the parameter block named by a RefId
	/// string. It keeps its inputs as plain strings and never reads or writes the XML.
	/// </summary>
	internal class ParameterBlockRenameObject : PanelBaseObject
	{
		/// <summary>
		/// Assigned in the constructor and not read by any member of this class.
		/// </summary>
		private readonly HelperApplicationProgramNameSpace.HelperApplicationProgram _helperAppProg;
		private readonly string _sTargetParameterBlockRefId;
		private readonly string _sNewText;
		/// <summary>
		/// Starts false, and only the IsVisible setter changes it; the object never works out its
		/// visibility itself.
		/// </summary>
		private bool _bVisible = false;

		/// <summary>
		/// Stores the three arguments without validation, so a null or empty RefId or text is kept
		/// exactly as given and returned by ParameterBlockRefId and NewText.
		/// </summary>
		public ParameterBlockRenameObject (HelperApplicationProgramNameSpace.HelperApplicationProgram helperAppProg, string sTargetParameterBlockRefId, string sNewText) : base (PanelObjectTypeEnum.ParameterBlockRenameObject)
		{
			_sTargetParameterBlockRefId = sTargetParameterBlockRefId;
			_helperAppProg = helperAppProg;
			_sNewText = sNewText;
		}

		public bool IsVisible
		{
			get { return _bVisible; }
			set { _bVisible = value; }
		}

		/// <summary>
		/// Returns the RefId as a plain string, not an XmlAttribRefId.
		/// </summary>
		public string ParameterBlockRefId
		{
			get { return _sTargetParameterBlockRefId; }
		}

		public string NewText
		{
			get { return _sNewText; }
		}
	}
}
