using System;
using System.Collections;
using System.Reflection;
using System.Xml;

namespace XmlLib
{
	/// <summary>
	/// Base class of the attribute list of an element. The subclass fills _alAttributes in schema
	/// order; Load reads and Save writes the attributes in this order.
	/// </summary>
	public abstract class AttributeList
	{
		/// <summary>
		/// the attributes (XmlAttribBase) in schema order
		/// </summary>
		protected ArrayList _alAttributes;

		/// <summary>
		/// the attributes for Load and Save (empty when the subclass set none)
		/// </summary>
		internal ArrayList Items
		{
			get { return (_alAttributes == null) ? new ArrayList() : _alAttributes; }
		}
	}

	/// <summary>
	/// Describes one kind of element a list holds: its name in XML, the class built for it, its
	/// default value and usage.
	/// </summary>
	public class ListElementInfos
	{
		private string			_sElementName;
		private Type			_sysType;
		private string			_sDefaultValue;
		private XmlElementUsage	_usage;

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="sElementName">element name in XML</param>
		/// <param name="sysType">class built for the element (needs a constructor taking ListElementInfos)</param>
		/// <param name="sDefaultValue">default of the element's text value</param>
		/// <param name="useElement">usage of the element</param>
		public ListElementInfos(string sElementName, Type sysType, string sDefaultValue, XmlElementUsage useElement)
		{
			_sElementName = sElementName;
			_sysType = sysType;
			_sDefaultValue = (sDefaultValue == null) ? "" : sDefaultValue;
			_usage = useElement;
		}

		/// <summary>
		/// element name in XML
		/// </summary>
		public string ElementName
		{
			get { return _sElementName; }
		}

		/// <summary>
		/// default of the element's text value
		/// </summary>
		public string DefaultValue
		{
			get { return _sDefaultValue; }
		}

		/// <summary>
		/// usage of the element
		/// </summary>
		public XmlElementUsage XmlElementUsage
		{
			get { return _usage; }
		}

		/// <summary>
		/// class built for the element
		/// </summary>
		internal Type SystemType
		{
			get { return _sysType; }
		}
	}

	/// <summary>
	/// The elements of a list, in order.
	/// </summary>
	public class ElementListBase : CollectionBase
	{
		/// <summary>
		/// element at a position
		/// </summary>
		public ElementBase this[int index]
		{
			get { return (ElementBase)List[index]; }
		}

		/// <summary>
		/// appends an element
		/// </summary>
		internal int Add(ElementBase element)
		{
			return List.Add(element);
		}

		/// <summary>
		/// removes an element; an element not in the list is ignored
		/// </summary>
		internal void Remove(ElementBase element)
		{
			if (List.Contains(element))
			{
				List.Remove(element);
			}
		}
	}

	/// <summary>
	/// Read-only collection of elements (the children of an element).
	/// </summary>
	public class ElementCollection : ReadOnlyCollectionBase
	{
		/// <summary>
		/// element at a position
		/// </summary>
		public ElementBase this[int index]
		{
			get { return (ElementBase)InnerList[index]; }
		}

		internal void Add(ElementBase element)
		{
			InnerList.Add(element);
		}
	}

	/// <summary>
	/// A list of child elements of one element. The list registers the element names it holds
	/// (AddElementInfo); a plain list holds one name, a choice list several. Load finds the list
	/// of a child element by its name and lets the list create it.
	/// </summary>
	public class ListBase
	{
		// fields -----------------------------------------------------------
		private ElementBase		_parent;
		private ArrayList		_alElementInfos = new ArrayList();
		/// <summary>
		/// the elements of this list, in order
		/// </summary>
		protected ElementListBase _list = new ElementListBase();
		/// <summary>
		/// registered element infos by element name (an unknown name gives null)
		/// </summary>
		protected Hashtable _dictElementNames = new Hashtable();

		// constructor ------------------------------------------------------
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="parent">element that owns this list</param>
		public ListBase(ElementBase parent)
		{
			_parent = parent;
		}

		// registration and creation ----------------------------------------
		/// <summary>
		/// Registers an element kind of this list; its name is then known to Load and CreateObject.
		/// </summary>
		public void AddElementInfo(ListElementInfos elementInfos)
		{
			if (elementInfos == null)
			{
				throw new XmlLibException("AddElementInfo: no element info");
			}
			if (!_dictElementNames.ContainsKey(elementInfos.ElementName))
			{
				_alElementInfos.Add(elementInfos);
			}
			_dictElementNames[elementInfos.ElementName] = elementInfos;
		}

		/// <summary>
		/// true when this list holds elements of the given name
		/// </summary>
		internal bool KnowsElementName(string sElementName)
		{
			return _dictElementNames.ContainsKey(sElementName);
		}

		/// <summary>
		/// Creates an element of a registered name, without adding it. This builds the class stored
		/// in the registration through its constructor taking ListElementInfos; the lists that
		/// know their classes by ClassNameEnumeration override it.
		/// </summary>
		/// <param name="sElementName">registered element name</param>
		/// <returns>the new element</returns>
		public virtual ElementBase CreateObject(string sElementName)
		{
			ListElementInfos elementInfos = _dictElementNames[sElementName] as ListElementInfos;
			if (elementInfos == null || elementInfos.SystemType == null)
			{
				throw new XmlLibException(String.Format("element '{0}' is not known in this list of '{1}'",
					sElementName, (_parent == null) ? "" : _parent.ElementName));
			}
			ConstructorInfo ctor = elementInfos.SystemType.GetConstructor(new Type[] { typeof(ListElementInfos) });
			if (ctor == null || !typeof(ElementBase).IsAssignableFrom(elementInfos.SystemType))
			{
				throw new XmlLibException(String.Format("element '{0}': class {1} cannot be created from its element info",
					sElementName, elementInfos.SystemType.FullName));
			}
			try
			{
				return (ElementBase)ctor.Invoke(new object[] { elementInfos });
			}
			catch (TargetInvocationException e)
			{
				throw new XmlLibException(String.Format("element '{0}': {1}", sElementName,
					(e.InnerException != null) ? e.InnerException.Message : e.Message));
			}
		}

		/// <summary>
		/// Creates an element of a registered name; it is not added (Add does that).
		/// </summary>
		public ElementBase NewObject(string sElementName)
		{
			return CreateObject(sElementName);
		}

		/// <summary>
		/// Creates an element of a registered name and appends it.
		/// </summary>
		public ElementBase AddNewObject(string sElementName)
		{
			ElementBase element = CreateObject(sElementName);
			Add(element);
			return element;
		}

		// list access ------------------------------------------------------
		/// <summary>
		/// number of elements
		/// </summary>
		public int Count
		{
			get { return _list.Count; }
		}

		/// <summary>
		/// first element (the list must not be empty)
		/// </summary>
		public ElementBase First
		{
			get { return _list[0]; }
		}

		/// <summary>
		/// element at a position
		/// </summary>
		public ElementBase this[int i]
		{
			get { return _list[i]; }
		}

		/// <summary>
		/// Appends an element. The element may come from NewObject or from another tree (merging);
		/// a list it is already in keeps it. An element not yet named by a registration of this
		/// list (e.g. built with its parameterless constructor) takes the name registered for its
		/// class, so Save writes it under its XML name.
		/// </summary>
		public void Add(ElementBase element)
		{
			if (element == null)
			{
				throw new XmlLibException("Add: no element");
			}
			if (!_dictElementNames.ContainsKey(element.ElementName))
			{
				foreach (ListElementInfos elementInfos in _alElementInfos)
				{
					if (elementInfos.SystemType == element.GetType())
					{
						element.ElementName = elementInfos.ElementName;
						break;
					}
				}
			}
			_list.Add(element);
		}

		/// <summary>
		/// Removes an element from this list; an element not in the list is ignored.
		/// </summary>
		public void DeleteFromList(ElementBase element)
		{
			_list.Remove(element);
		}
	}

	/// <summary>
	/// Base class of all elements. An element has an attribute list, a text value (named "value")
	/// and child lists in schema order. Load reads it from a System.Xml element, Save writes it.
	/// Attributes and child elements the schema lists do not know, and comments, are kept and
	/// written back, so a round trip loses nothing.
	/// </summary>
	public abstract class ElementBase
	{
		// fields -----------------------------------------------------------
		private string			_sElementName;
		private string			_sNamespaceUri = null;
		private string			_sCommentString = "";
		/// <summary>
		/// attributes that no entry of the attribute list matched (XmlAttribute)
		/// </summary>
		private ArrayList		_alOtherAttributes = new ArrayList();
		/// <summary>
		/// child nodes that no child list took (XmlNode: elements, trailing comments, ...)
		/// </summary>
		private ArrayList		_alOtherNodes = new ArrayList();

		/// <summary>
		/// the attributes of this element (null when it has none)
		/// </summary>
		protected AttributeList	_attributeList = null;
		/// <summary>
		/// the text value of this element (null when the element was created without one)
		/// </summary>
		protected XmlAttribBase	_value = null;
		/// <summary>
		/// the child lists (ListBase) in schema order (null when there are none)
		/// </summary>
		protected ArrayList		_alElementList = null;

		// constructor ------------------------------------------------------
		/// <summary>
		/// Constructor for an element created directly (a root element); no text value is created.
		/// </summary>
		/// <param name="sElementName">element name in XML</param>
		protected ElementBase(string sElementName)
		{
			_sElementName = sElementName;
		}

		/// <summary>
		/// Constructor for an element created by a list: name, default text and usage come from
		/// the list's registration. The text value is a string unless the subclass replaces it.
		/// </summary>
		/// <param name="elementInfos">registration of the element in its list</param>
		protected ElementBase(ListElementInfos elementInfos)
		{
			if (elementInfos == null)
			{
				throw new XmlLibException("ElementBase: no element info");
			}
			_sElementName = elementInfos.ElementName;
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		// properties --------------------------------------------------------
		/// <summary>
		/// element name in XML
		/// </summary>
		internal string ElementName
		{
			get { return _sElementName; }
			set { _sElementName = value; }
		}

		/// <summary>
		/// the text value of this element
		/// </summary>
		public XmlAttribBase ElementValue
		{
			get { return _value; }
			set { _value = value; }
		}

		/// <summary>
		/// Text of the XML comment(s) directly in front of this element ("" for none); several
		/// comments are joined by a line break.
		/// </summary>
		public string CommentString
		{
			get { return _sCommentString; }
			set { _sCommentString = (value == null) ? "" : value; }
		}

		/// <summary>
		/// all child elements, list by list in schema order
		/// </summary>
		public ElementCollection Children
		{
			get
			{
				ElementCollection children = new ElementCollection();
				if (_alElementList != null)
				{
					foreach (ListBase list in _alElementList)
					{
						for (int i = 0; i < list.Count; i++)
						{
							children.Add(list[i]);
						}
					}
				}
				return children;
			}
		}

		// load --------------------------------------------------------------
		/// <summary>
		/// Reads this element from XML: attributes by name, the text into the value, and each
		/// child element through the child list that registered its name, recursively and in
		/// document order. Call it on a newly created element.
		/// </summary>
		/// <param name="xmlElement">the XML element to read</param>
		public void Load(System.Xml.XmlElement xmlElement)
		{
			if (xmlElement == null)
			{
				throw new XmlLibException(String.Format("Load of '{0}': no XML element", _sElementName));
			}
			_sElementName = xmlElement.Name;
			_sNamespaceUri = xmlElement.NamespaceURI;

			LoadAttributes(xmlElement);

			string sText = null;
			ArrayList alComments = new ArrayList();
			foreach (XmlNode node in xmlElement.ChildNodes)
			{
				switch (node.NodeType)
				{
					case XmlNodeType.Text:
					case XmlNodeType.CDATA:
						sText = (sText == null) ? node.Value : sText + node.Value;
						break;
					case XmlNodeType.Whitespace:
						break;
					case XmlNodeType.SignificantWhitespace:
						if (sText != null)
						{
							sText += node.Value;
						}
						break;
					case XmlNodeType.Comment:
						alComments.Add(node);
						break;
					case XmlNodeType.Element:
						LoadChild((System.Xml.XmlElement)node, alComments);
						alComments.Clear();
						break;
					default:
						_alOtherNodes.Add(node.CloneNode(true));
						break;
				}
			}
			// comments after the last child element stay at the end of this element
			foreach (XmlNode comment in alComments)
			{
				_alOtherNodes.Add(comment.CloneNode(true));
			}

			if (sText != null)
			{
				if (_value == null)
				{
					_value = new XmlAttribString("value", "", XmlElementUsage.Optional, "");
				}
				_value.LoadString(sText);
			}
		}

		private void LoadAttributes(System.Xml.XmlElement xmlElement)
		{
			ArrayList alMatched = new ArrayList();
			if (_attributeList != null)
			{
				foreach (XmlAttribBase attrib in _attributeList.Items)
				{
					XmlAttribute xmlAttribute = attrib.FindIn(xmlElement);
					if (xmlAttribute != null)
					{
						attrib.LoadString(xmlAttribute.Value);
						alMatched.Add(xmlAttribute);
					}
				}
			}
			foreach (XmlAttribute xmlAttribute in xmlElement.Attributes)
			{
				if (!alMatched.Contains(xmlAttribute))
				{
					_alOtherAttributes.Add(xmlAttribute.CloneNode(true));
				}
			}
		}

		private void LoadChild(System.Xml.XmlElement xmlChild, ArrayList alComments)
		{
			ListBase list = null;
			if (_alElementList != null)
			{
				foreach (ListBase candidate in _alElementList)
				{
					if (candidate.KnowsElementName(xmlChild.Name))
					{
						list = candidate;
						break;
					}
				}
			}
			if (list == null)
			{
				// unknown to the schema lists: kept as it is, with its comments
				foreach (XmlNode comment in alComments)
				{
					_alOtherNodes.Add(comment.CloneNode(true));
				}
				_alOtherNodes.Add(xmlChild.CloneNode(true));
				return;
			}

			ElementBase child = list.CreateObject(xmlChild.Name);
			string sComment = "";
			foreach (XmlNode comment in alComments)
			{
				sComment = (sComment.Length == 0) ? comment.Value : sComment + Environment.NewLine + comment.Value;
			}
			child.CommentString = sComment;
			child.Load(xmlChild);
			list.Add(child);
		}

		// save --------------------------------------------------------------
		/// <summary>
		/// Writes this element into a document: with parent null (or the document) it becomes the
		/// document's root element, else it is appended to parent. Attributes are written in list
		/// order when set or required, then the text value, then the child elements list by list.
		/// </summary>
		/// <param name="doc">document to write into</param>
		/// <param name="parent">parent node, or null for the root element</param>
		public void Save(XmlDocument doc, XmlNode parent)
		{
			if (doc == null)
			{
				throw new XmlLibException(String.Format("Save of '{0}': no document", _sElementName));
			}
			string sNamespaceUri = _sNamespaceUri;
			if (sNamespaceUri == null)
			{
				sNamespaceUri = (parent == null || parent.NamespaceURI == null) ? "" : parent.NamespaceURI;
			}
			System.Xml.XmlElement xmlElement = doc.CreateElement(_sElementName, sNamespaceUri);

			if (parent == null || parent is XmlDocument)
			{
				// the document holds the root element alone; a comment of the root is not written
				doc.AppendChild(xmlElement);
			}
			else
			{
				if (_sCommentString.Length > 0)
				{
					parent.AppendChild(doc.CreateComment(_sCommentString));
				}
				parent.AppendChild(xmlElement);
			}

			if (_attributeList != null)
			{
				foreach (XmlAttribBase attrib in _attributeList.Items)
				{
					if (attrib.MustBeSaved)
					{
						XmlAttribute xmlAttribute = attrib.CreateNode(doc);
						xmlAttribute.Value = attrib.SaveString;
						xmlElement.Attributes.Append(xmlAttribute);
					}
				}
			}
			foreach (XmlAttribute other in _alOtherAttributes)
			{
				if (xmlElement.GetAttributeNode(other.LocalName, other.NamespaceURI) == null)
				{
					xmlElement.Attributes.Append((XmlAttribute)doc.ImportNode(other, true));
				}
			}

			if (_value != null && _value.MustBeSaved)
			{
				string sText = _value.SaveString;
				if (sText.Length > 0)
				{
					xmlElement.AppendChild(doc.CreateTextNode(sText));
				}
			}

			if (_alElementList != null)
			{
				foreach (ListBase list in _alElementList)
				{
					for (int i = 0; i < list.Count; i++)
					{
						list[i].Save(doc, xmlElement);
					}
				}
			}
			foreach (XmlNode other in _alOtherNodes)
			{
				xmlElement.AppendChild(doc.ImportNode(other, true));
			}
		}
	}
}
