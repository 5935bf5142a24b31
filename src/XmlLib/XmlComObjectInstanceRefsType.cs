using System.Xml;
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// Element class for a container whose only child is an optional, repeatable list of
	/// ComObjectInstanceRef entries typed as ComObjectInstanceRef_tType rather than
	/// ComObjectInstanceRefType.
	/// </summary>
	public class ComObjectInstanceRefs1Type : CustomElementBase
	{

		/// <summary>
		/// XML element name used for every child entry; changing it changes what is read and
		/// written.
		/// </summary>
		private const string			_sListComObjectInstanceRef1Type				= "ComObjectInstanceRef";
		public	ComObjectInstanceRef_tTypeList	_listComObjectInstanceRef1Type				= null;

		/// <summary>
		/// Parameterless constructor used when the element is built by name; unlike the list-driven
		/// constructor it creates no text value holder.
		/// </summary>
		public ComObjectInstanceRefs1Type() : base("ComObjectInstanceRefs1Type", ClassNameEnumeration.ComObjectInstanceRefs1Type)
		{
			// The child list receives this element as parent so that entries added to it attach
			// under this node.
			_listComObjectInstanceRef1Type		= new ComObjectInstanceRef_tTypeList(_sListComObjectInstanceRef1Type, "", XmlElementUsage.Optional, this);

			// The element list holds exactly one entry, the ComObjectInstanceRef list; the base
			// class walks this list, so a child list not added here is not processed.
			_alElementList=new ArrayList(1);
			_alElementList.Add(_listComObjectInstanceRef1Type);
		}
		
		/// <summary>
		/// Constructor used when a parent list creates the element; the default value and usage
		/// come from that list's element description.
		/// </summary>
		public ComObjectInstanceRefs1Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ComObjectInstanceRefs1Type)
		{
			// The text value is created only in this constructor, taking its default and usage
			// from the list description.
			_value								= new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listComObjectInstanceRef1Type		= new ComObjectInstanceRef_tTypeList(_sListComObjectInstanceRef1Type, "", XmlElementUsage.Optional, this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listComObjectInstanceRef1Type);
		}
		
		
		/// <summary>
		/// Represents the optional element as a C# property
		/// </summary>
		public ComObjectInstanceRef_tTypeList ComObjectInstanceRef
		{
			get {return _listComObjectInstanceRef1Type;}
		}
	} // end of class definition ComObjectInstanceRefs1Type

	/// <summary>
	/// Typed list of ComObjectInstanceRefs2Type elements; the element description is registered
	/// once in the constructor and used for every add.
	/// </summary>
	public class ComObjectInstanceRefs2TypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectInstanceRefs2TypeList(string		sElementName,
			string		sDefaultValue,
			XmlElementUsage		elementUsage,
			ElementBase	parent): base(parent)
		{
			// The class enumeration, element name and runtime type passed here must match, because
			// the base list creates entries from this description and the casts below assume that
			// type.
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ComObjectInstanceRefs2Type, sElementName,	typeof(ComObjectInstanceRefs2Type), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
						
		/// <summary>
		/// Represents the first ofthis list as a C# property
		/// </summary>
		public ComObjectInstanceRefs2Type First
		{
			// Throws when the list is empty; check the count before using First.
			get	{ return((ComObjectInstanceRefs2Type) _list[0]); }
		}
		/// <summary>
		/// Represents the i-th of this list as a C# property
		/// </summary>
		public ComObjectInstanceRefs2Type this[int i]
		{
							// Index must be within the list; no range check is made here.
							get	{ return((ComObjectInstanceRefs2Type) _list[i]); }
			}

		/// <summary>
		/// Adds a new element to the list
		/// </summary>
		/// <returns ComObjectInstanceRefs2Type></returns>
		public ComObjectInstanceRefs2Type AddNewComObjectInstanceRefs()
		{
			// Creates an element and appends it to the list in one step.
			ComObjectInstanceRefs2Type e = (ComObjectInstanceRefs2Type) AddNewObject(_listElementInfo.ElementName);
			return e;
		}

		/// <summary>
		/// Creates a new XmlElement to be set in the List
		/// </summary>
		/// <returns ComObjectInstanceRefs2Type></returns>
		public ComObjectInstanceRefs2Type NewComObjectInstanceRefs()
		{
			// Creates an element without adding it, so the caller decides where or whether it goes
			// into the list.
			return((ComObjectInstanceRefs2Type)NewObject(_listElementInfo.ElementName));
		}
	} // end of class definition ComObjectInstanceRefs2TypeList

	/// <summary>
	/// Same shape as ComObjectInstanceRefs1Type: one optional ComObjectInstanceRef list of
	/// ComObjectInstanceRef_tType entries, registered under its own class enumeration.
	/// </summary>
	public class ComObjectInstanceRefs2Type : CustomElementBase
	{

		private const string			_sListComObjectInstanceRef2Type				= "ComObjectInstanceRef";
		public	ComObjectInstanceRef_tTypeList	_listComObjectInstanceRef2Type				= null;

		public ComObjectInstanceRefs2Type() : base("ComObjectInstanceRefs2Type", ClassNameEnumeration.ComObjectInstanceRefs2Type)
		{
			_listComObjectInstanceRef2Type		= new ComObjectInstanceRef_tTypeList(_sListComObjectInstanceRef2Type, "", XmlElementUsage.Optional, this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listComObjectInstanceRef2Type);
		}
		
		/// <summary>
		/// Creates the text value holder from the list description, as the parameterless
		/// constructor does not.
		/// </summary>
		public ComObjectInstanceRefs2Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ComObjectInstanceRefs2Type)
		{
			_value								= new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listComObjectInstanceRef2Type		= new ComObjectInstanceRef_tTypeList(_sListComObjectInstanceRef2Type, "", XmlElementUsage.Optional, this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listComObjectInstanceRef2Type);
		}
		
		
		/// <summary>
		/// Represents the optional element as a C# property
		/// </summary>
		public ComObjectInstanceRef_tTypeList ComObjectInstanceRef
		{
			get {return _listComObjectInstanceRef2Type;}
		}
	} // end of class definition ComObjectInstanceRefs2Type

	/// <summary>
	/// Typed list of ComObjectInstanceRefsType elements, whose entries carry
	/// ComObjectInstanceRefType children rather than the _t variant.
	/// </summary>
	public class ComObjectInstanceRefsTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectInstanceRefsTypeList(string		sElementName,
			string		sDefaultValue,
			XmlElementUsage		elementUsage,
			ElementBase	parent): base(parent)
		{
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ComObjectInstanceRefsType, sElementName,	typeof(ComObjectInstanceRefsType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
						
		/// <summary>
		/// Represents the first ofthis list as a C# property
		/// </summary>
		public ComObjectInstanceRefsType First
		{
			// Throws when the list is empty.
			get	{ return((ComObjectInstanceRefsType) _list[0]); }
		}
		/// <summary>
		/// Represents the i-th of this list as a C# property
		/// </summary>
		public ComObjectInstanceRefsType this[int i]
		{
							get	{ return((ComObjectInstanceRefsType) _list[i]); }
			}

		/// <summary>
		/// Adds a new element to the list
		/// </summary>
		/// <returns ComObjectInstanceRefsType></returns>
		public ComObjectInstanceRefsType AddNewComObjectInstanceRefs()
		{
			ComObjectInstanceRefsType e = (ComObjectInstanceRefsType) AddNewObject(_listElementInfo.ElementName);
			return e;
		}

		/// <summary>
		/// Creates a new XmlElement to be set in the List
		/// </summary>
		/// <returns ComObjectInstanceRefsType></returns>
		public ComObjectInstanceRefsType NewComObjectInstanceRefs()
		{
			return((ComObjectInstanceRefsType)NewObject(_listElementInfo.ElementName));
		}
	} // end of class definition ComObjectInstanceRefsTypeList

	/// <summary>
	/// Container whose children are ComObjectInstanceRefType entries, which carry attributes and
	/// Connections.
	/// </summary>
	public class ComObjectInstanceRefsType : CustomElementBase
	{

		private const string			_sListComObjectInstanceRefType				= "ComObjectInstanceRef";
		public	ComObjectInstanceRefTypeList	_listComObjectInstanceRefType				= null;

		public ComObjectInstanceRefsType() : base("ComObjectInstanceRefsType", ClassNameEnumeration.ComObjectInstanceRefsType)
		{
			_listComObjectInstanceRefType		= new ComObjectInstanceRefTypeList(_sListComObjectInstanceRefType, "", XmlElementUsage.Optional, this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listComObjectInstanceRefType);
		}
		
		public ComObjectInstanceRefsType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ComObjectInstanceRefsType)
		{
			_value								= new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listComObjectInstanceRefType		= new ComObjectInstanceRefTypeList(_sListComObjectInstanceRefType, "", XmlElementUsage.Optional, this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listComObjectInstanceRefType);
		}
		
		
		/// <summary>
		/// Represents the optional element as a C# property
		/// </summary>
		public ComObjectInstanceRefTypeList ComObjectInstanceRef
		{
			get {return _listComObjectInstanceRefType;}
		}
	} // end of class definition ComObjectInstanceRefsType

	/// <summary>
	/// Typed list of ComObjectInstanceRefType elements.
	/// </summary>
	public class ComObjectInstanceRefTypeList : CustomListBase
	{
		private CustomListElementInfos _listElementInfo;

		public ComObjectInstanceRefTypeList(string		sElementName,
			string		sDefaultValue,
			XmlElementUsage		elementUsage,
			ElementBase	parent): base(parent)
		{
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ComObjectInstanceRefType, sElementName,	typeof(ComObjectInstanceRefType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}
						
		/// <summary>
		/// Represents the first ofthis list as a C# property
		/// </summary>
		public ComObjectInstanceRefType First
		{
			get	{ return((ComObjectInstanceRefType) _list[0]); }
		}
		/// <summary>
		/// Represents the i-th of this list as a C# property
		/// </summary>
		public ComObjectInstanceRefType this[int i]
		{
							get	{ return((ComObjectInstanceRefType) _list[i]); }
			}

		/// <summary>
		/// Adds a new element to the list
		/// </summary>
		/// <returns ComObjectInstanceRefType></returns>
		public ComObjectInstanceRefType AddNewComObjectInstanceRef()
		{
			ComObjectInstanceRefType e = (ComObjectInstanceRefType) AddNewObject(_listElementInfo.ElementName);
			return e;
		}

		/// <summary>
		/// Creates a new XmlElement to be set in the List
		/// </summary>
		/// <returns ComObjectInstanceRefType></returns>
		public ComObjectInstanceRefType NewComObjectInstanceRef()
		{
			return((ComObjectInstanceRefType)NewObject(_listElementInfo.ElementName));
		}
	} // end of class definition ComObjectInstanceRefTypeList

	/// <summary>
	/// Attribute set of a ComObjectInstanceRef element; only RefId is required, and the six flags
	/// fall back to "Disabled" when absent.
	/// </summary>
	public class ComObjectInstanceRefTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Id is an optional plain string here, not an XmlAttribId.
		/// </summary>
		private	XmlAttribString				_attrId						= new XmlAttribString("Id", "", XmlElementUsage.Optional, "");
		/// <summary>
		/// Required reference to the identifier of another element.
		/// </summary>
		private	XmlAttribRefId				_attrRefId					= new XmlAttribRefId("RefId", "", XmlElementUsage.Required, "IDREF");
		private	XmlAttribString				_attrText					= new XmlAttribString("Text", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// Default usage marks the flag as taking its default "Disabled" when the attribute is not
		/// present.
		/// </summary>
		private	XmlAttribEnable_tEnum		_attrReadFlag				= new XmlAttribEnable_tEnum("ReadFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		private	XmlAttribEnable_tEnum		_attrWriteFlag				= new XmlAttribEnable_tEnum("WriteFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		private	XmlAttribEnable_tEnum		_attrCommunicationFlag		= new XmlAttribEnable_tEnum("CommunicationFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		private	XmlAttribEnable_tEnum		_attrTransmitFlag			= new XmlAttribEnable_tEnum("TransmitFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		private	XmlAttribEnable_tEnum		_attrUpdateFlag				= new XmlAttribEnable_tEnum("UpdateFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		private	XmlAttribEnable_tEnum		_attrReadOnInitFlag			= new XmlAttribEnable_tEnum("ReadOnInitFlag", "Disabled", XmlElementUsage.Default, "Enable_t");
		/// <summary>
		/// Priority is an integer attribute here, not the ComObjectPriority_t enumeration defined
		/// elsewhere in these classes.
		/// </summary>
		private	XmlAttribInteger			_attrPriority				= new XmlAttribInteger("Priority", "", XmlElementUsage.Optional, "xs:integer");
		private	XmlAttribInteger			_attrDataType				= new XmlAttribInteger("DataType", "", XmlElementUsage.Optional, "xs:integer");
		private	XmlAttribString				_attrDescription			= new XmlAttribString("Description", "", XmlElementUsage.Optional, "xs:string");

		public ComObjectInstanceRefTypeAttributeList() : base()
		{
		
			// The order added is the order the base class sees the attributes; twelve entries,
			// matching the capacity.
			_alAttributes=new ArrayList(12);
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrRefId);
			_alAttributes.Add(_attrText);
			_alAttributes.Add(_attrReadFlag);
			_alAttributes.Add(_attrWriteFlag);
			_alAttributes.Add(_attrCommunicationFlag);
			_alAttributes.Add(_attrTransmitFlag);
			_alAttributes.Add(_attrUpdateFlag);
			_alAttributes.Add(_attrReadOnInitFlag);
			_alAttributes.Add(_attrPriority);
			_alAttributes.Add(_attrDataType);
			_alAttributes.Add(_attrDescription);
		}

		/// <summary>
		/// Represents Id XML attribute as a C# property
		/// </summary>
		public XmlAttribString Id
		{
			get {return _attrId;}
			set{_attrId=value;}
		}
		/// <summary>
		/// Represents RefId XML attribute as a C# property
		/// </summary>
		public XmlAttribRefId RefId
		{
			get {return _attrRefId;}
			set{_attrRefId=value;}
		}
		/// <summary>
		/// Represents Text XML attribute as a C# property
		/// </summary>
		public XmlAttribString Text
		{
			get {return _attrText;}
			set{_attrText=value;}
		}
		/// <summary>
		/// Represents ReadFlag XML attribute as a C# property
		/// </summary>
		public XmlAttribEnable_tEnum ReadFlag
		{
			get {return _attrReadFlag;}
			set{_attrReadFlag=value;}
		}
		/// <summary>
		/// Represents WriteFlag XML attribute as a C# property
		/// </summary>
		public XmlAttribEnable_tEnum WriteFlag
		{
			get {return _attrWriteFlag;}
			set{_attrWriteFlag=value;}
		}
		/// <summary>
		/// Represents CommunicationFlag XML attribute as a C# property
		/// </summary>
		public XmlAttribEnable_tEnum CommunicationFlag
		{
			get {return _attrCommunicationFlag;}
			set{_attrCommunicationFlag=value;}
		}
		/// <summary>
		/// Represents TransmitFlag XML attribute as a C# property
		/// </summary>
		public XmlAttribEnable_tEnum TransmitFlag
		{
			get {return _attrTransmitFlag;}
			set{_attrTransmitFlag=value;}
		}
		/// <summary>
		/// Represents UpdateFlag XML attribute as a C# property
		/// </summary>
		public XmlAttribEnable_tEnum UpdateFlag
		{
			get {return _attrUpdateFlag;}
			set{_attrUpdateFlag=value;}
		}
		/// <summary>
		/// Represents ReadOnInitFlag XML attribute as a C# property
		/// </summary>
		public XmlAttribEnable_tEnum ReadOnInitFlag
		{
			get {return _attrReadOnInitFlag;}
			set{_attrReadOnInitFlag=value;}
		}
		/// <summary>
		/// Represents Priority XML attribute as a C# property
		/// </summary>
		public XmlAttribInteger Priority
		{
			get {return _attrPriority;}
			set{_attrPriority=value;}
		}
		/// <summary>
		/// Represents DataType XML attribute as a C# property
		/// </summary>
		public XmlAttribInteger DataType
		{
			get {return _attrDataType;}
			set{_attrDataType=value;}
		}
		/// <summary>
		/// Represents Description XML attribute as a C# property
		/// </summary>
		public XmlAttribString Description
		{
			get {return _attrDescription;}
			set{_attrDescription=value;}
		}
	} // end of class definition ComObjectInstanceRefTypeAttributeList

	/// <summary>
	/// One communication object instance reference: the attribute set above plus an optional
	/// Connections child list.
	/// </summary>
	public class ComObjectInstanceRefType : CustomElementBase
	{

		private const string			_sListConnectionsType				= "Connections";
		public	ConnectionsTypeList	_listConnectionsType				= null;

		public ComObjectInstanceRefType() : base("ComObjectInstanceRefType", ClassNameEnumeration.ComObjectInstanceRefType)
		{
			// The attribute list is created before the child list; the Attributes property casts
			// it back to this type.
			_attributeList		= new ComObjectInstanceRefTypeAttributeList();
			_listConnectionsType		= new ConnectionsTypeList(_sListConnectionsType, "", XmlElementUsage.Optional, this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listConnectionsType);
		}
		
		public ComObjectInstanceRefType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ComObjectInstanceRefType)
		{

			_attributeList		= new ComObjectInstanceRefTypeAttributeList();
			_value								= new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listConnectionsType		= new ConnectionsTypeList(_sListConnectionsType, "", XmlElementUsage.Optional, this);

			_alElementList=new ArrayList(1);
			_alElementList.Add(_listConnectionsType);
		}
		
		
		/// <summary>
		/// Represents the optional element as a C# property
		/// </summary>
		public ConnectionsTypeList Connections
		{
			get {return _listConnectionsType;}
		}
		/// <summary>
		/// Represents the attribute list of the element as a single C# property
		/// </summary>
		public ComObjectInstanceRefTypeAttributeList Attributes
		{
			// Throws an invalid cast if a different AttributeList subtype was assigned through the
			// setter.
			get {return (ComObjectInstanceRefTypeAttributeList) _attributeList;}
			set{_attributeList=value;}
		}
	} // end of class definition ComObjectInstanceRefType
}
