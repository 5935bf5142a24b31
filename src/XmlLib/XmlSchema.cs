using System;
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// Diese Klasse kapselt ein XmlAttribBase (Enumeration)
	/// </summary>
	public class XmlAttribAccessLevel_tEnum:XmlAttribBase
	{

		/// <summary>
		/// The member order must match AccessLevel_tString, because ConvertToEnum casts the array
		/// index straight to this enum. Inserting a member in one place and not the other shifts
		/// every mapping.
		/// </summary>
		public enum AccessLevel_tEnumeration
		{
			e0,
			e15,
		}

		private AccessLevel_tEnumeration _eAccessLevel_t;
		private AccessLevel_tEnumeration _eAccessLevel_tDefault;
		
		/// <summary>
		/// Indexes the string table by the enum's integer value. A value cast from an integer
		/// outside 0..1 throws IndexOutOfRangeException here.
		/// </summary>
		private string ConvertToString(AccessLevel_tEnumeration e){return AccessLevel_tString[(int)e];}
		/// <summary>
		/// Linear search with exact, case-sensitive string comparison. "0" gives e0 and "15" gives
		/// e15.
		/// </summary>
		private AccessLevel_tEnumeration ConvertToEnum(string s)
		{
			for(int i=0;i<AccessLevel_tString.GetLength(0);i++)
			{
				if(s==AccessLevel_tString[i])
					return ((AccessLevel_tEnumeration)i);
				
			}
			// An unrecognised or null string falls back to e0 without any error. A bad value read
			// from XML is therefore indistinguishable from a genuine "0".
			return AccessLevel_tEnumeration.e0;
		}
				
		/// <summary>
		/// Position in this array is the enum's integer value. Keep it in step with
		/// AccessLevel_tEnumeration.
		/// </summary>
		private string[] AccessLevel_tString = {	"0",
															"15",
														};

		public XmlAttribAccessLevel_tEnum(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			:base(sName,sDefaultValue,XmlType.String,tUsage,sSchemaTypeString)
		{
			// With an empty default, both fields keep the CLR default for the enum, which is e0
			// (value 0). So the default and an explicit "0" look the same.
			if(sDefaultValue!="")
			{
				// The default also goes through ConvertToEnum, so an unknown default string
				// silently becomes e0.
				this._eAccessLevel_tDefault=ConvertToEnum(sDefaultValue);
				// The current value starts out equal to the default, so a freshly built attribute
				// reports its default.
				this._eAccessLevel_t=_eAccessLevel_tDefault;
			}
		}

		protected override void ConvertToValue(string value)
		{
			// Called with text read from XML. Unknown text maps to e0 as described in
			// ConvertToEnum.
			_eAccessLevel_t=ConvertToEnum(value);
		}
	
		protected override string ConvertValueToString()
		{
			return ConvertToString(_eAccessLevel_t);
		}

		protected override string ConvertDefaultValueToString()
		{
			return ConvertToString(_eAccessLevel_tDefault);
		}

		public AccessLevel_tEnumeration Value
		{
			get{return _eAccessLevel_t;}
			// ValueGetsValue is called before the field is overwritten, so the base class is
			// notified on every assignment, even when the value does not change.
			set{ValueGetsValue();_eAccessLevel_t=value;}	
		}
		
		public AccessLevel_tEnumeration DefaultValue
		{
			get{return _eAccessLevel_tDefault;}
		}
	}
	/// <summary>
	/// Diese Klasse kapselt eine Liste von "AccessLevel_tType"-Elementen
	/// </summary>	
	public class AccessLevel_tTypeList:CustomListBase
	{

		//--------------------
		//Elementneninformationen
		//--------------------
		//
		private CustomListElementInfos _listElementInfo;

		//Constructor
		public AccessLevel_tTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent):base(parent)
		{
			//Elementinfo erzeugen
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.AccessLevel_tType,sElementName,typeof(AccessLevel_tType),sDefaultValue,elementUsage);
			// Registers the only element kind this list accepts. AddNewObject and NewObject look
			// it up by ElementName.
			this.AddElementInfo(_listElementInfo);
		}

		//
		//Eigenschaften
		//
		public new AccessLevel_tType First
		{
			// Assumes the list holds at least one element. The cast also assumes every stored item
			// is an AccessLevel_tType.
			get{return (AccessLevel_tType)this._list[0];}
		}

		public new AccessLevel_tType this[int i]
		{
			get{return (AccessLevel_tType)this._list[i];}
		}
	
		//
		//Erzeugung neuer Elemente des Typs "AccessLevel_tType" und Hinzunahme in die Liste
		//
		public AccessLevel_tType AddNewAccessLevel_t()
		{
			// Creates the element and adds it to the list. Contrast NewAccessLevel_t, which does
			// not add it.
			AccessLevel_tType element=(AccessLevel_tType)this.AddNewObject(this._listElementInfo.ElementName);
			return element;
		}
		//
		//Erzeugung neuer Elemente des Typs "AccessLevel_tType" ohne_ Hinzunahme in die Liste
		//
		public AccessLevel_tType NewAccessLevel_t()
		{
			// The returned element is not part of this list until the caller adds it.
			return (AccessLevel_tType) this.NewObject(this._listElementInfo.ElementName);
		}
	}
	/// <summary>
	/// Diese Klasse kapselt den Typ AccessLevel_tType. Die Elementbase-Funktionen werden überschrieben.
	/// </summary>
	public class AccessLevel_tType:CustomElementBase
	{
		//
		//Konstruktoren
		//
		//
		//Konstruktoren
		//
		public AccessLevel_tType():
			base("AccessLevel_tType",ClassNameEnumeration.AccessLevel_tType)
		{
		}
		//
		//Kontruktor bei erzwungener Erzeugung aus einem Attribut
		//
		public AccessLevel_tType(ListElementInfos elementInfos):base(elementInfos,ClassNameEnumeration.AccessLevel_tType)
		{
			// This constructor is used when the element is forced from an attribute. The element's
			// content lives in a "value" attribute that carries the list's default and usage.
			this._value=new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
		}
	}
	/// <summary>
	/// Diese Klasse kapselt ein XmlAttribBase (Enumeration)
	/// </summary>
	public class XmlAttribAddressTable_tEnum:XmlAttribBase
	{

		/// <summary>
		/// Only one member exists. ConvertToEnum therefore returns eType_1__BCU_1_ for every input,
		/// matched or not.
		/// </summary>
		public enum AddressTable_tEnumeration
		{
			eType_1__BCU_1_,
		}

		private AddressTable_tEnumeration _eAddressTable_t;
		private AddressTable_tEnumeration _eAddressTable_tDefault;
		
		/// <summary>
		/// A value cast from any integer other than 0 throws IndexOutOfRangeException.
		/// </summary>
		private string ConvertToString(AddressTable_tEnumeration e){return AddressTable_tString[(int)e];}
		private AddressTable_tEnumeration ConvertToEnum(string s)
		{
			for(int i=0;i<AddressTable_tString.GetLength(0);i++)
			{
				if(s==AddressTable_tString[i])
					return ((AddressTable_tEnumeration)i);
				
			}
			// Unknown text falls back to the single member, so reading never fails on this
			// attribute.
			return AddressTable_tEnumeration.eType_1__BCU_1_;
		}
				
		/// <summary>
		/// Position in this array must equal the enum's integer value.
		/// </summary>
		private string[] AddressTable_tString = {	"Type 1 (BCU 1)",
														};

		public XmlAttribAddressTable_tEnum(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString)
			:base(sName,sDefaultValue,XmlType.String,tUsage,sSchemaTypeString)
		{
			// An empty default leaves both fields at the enum's zero value, which here is the only
			// member anyway.
			if(sDefaultValue!="")
			{
				this._eAddressTable_tDefault=ConvertToEnum(sDefaultValue);
				this._eAddressTable_t=_eAddressTable_tDefault;
			}
		}

		protected override void ConvertToValue(string value)
		{
			_eAddressTable_t=ConvertToEnum(value);
		}
	
		protected override string ConvertValueToString()
		{
			return ConvertToString(_eAddressTable_t);
		}

		protected override string ConvertDefaultValueToString()
		{
			return ConvertToString(_eAddressTable_tDefault);
		}

		public AddressTable_tEnumeration Value
		{
			get{return _eAddressTable_t;}
			// Notifies the base class through ValueGetsValue before the new value is stored.
			set{ValueGetsValue();_eAddressTable_t=value;}	
		}
		
		public AddressTable_tEnumeration DefaultValue
		{
			get{return _eAddressTable_tDefault;}
		}
	}
	/// <summary>
	/// Diese Klasse kapselt eine Liste von "AddressTable_tType"-Elementen
	/// </summary>	
	public class AddressTable_tTypeList:CustomListBase
	{

		//--------------------
		//Elementneninformationen
		//--------------------
		//
		private CustomListElementInfos _listElementInfo;

		//Constructor
		public AddressTable_tTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent):base(parent)
		{
			//Elementinfo erzeugen
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.AddressTable_tType,sElementName,typeof(AddressTable_tType),sDefaultValue,elementUsage);
			// Registers the single element kind used by AddNewObject and NewObject through
			// ElementName.
			this.AddElementInfo(_listElementInfo);
		}

		//
		//Eigenschaften
		//
		public new AddressTable_tType First
		{
			// Assumes the list holds at least one element.
			get{return (AddressTable_tType)this._list[0];}
		}

		public new AddressTable_tType this[int i]
		{
			get{return (AddressTable_tType)this._list[i];}
		}
	
		//
		//Erzeugung neuer Elemente des Typs "AddressTable_tType" und Hinzunahme in die Liste
		//
		public AddressTable_tType AddNewAddressTable_t()
		{
			// Creates the element and adds it to the list.
			AddressTable_tType element=(AddressTable_tType)this.AddNewObject(this._listElementInfo.ElementName);
			return element;
		}
		//
		//Erzeugung neuer Elemente des Typs "AddressTable_tType" ohne_ Hinzunahme in die Liste
		//
		public AddressTable_tType NewAddressTable_t()
		{
			// Not added to the list. The caller decides whether to insert it.
			return (AddressTable_tType) this.NewObject(this._listElementInfo.ElementName);
		}
	}
	/// <summary>
	/// Diese Klasse kapselt den Typ AddressTable_tType. Die Elementbase-Funktionen werden überschrieben.
	/// </summary>
	public class AddressTable_tType:CustomElementBase
	{
		//
		//Konstruktoren
		//
		//
		//Konstruktoren
		//
		public AddressTable_tType():
			base("AddressTable_tType",ClassNameEnumeration.AddressTable_tType)
		{
		}
		//
		//Kontruktor bei erzwungener Erzeugung aus einem Attribut
		//
		public AddressTable_tType(ListElementInfos elementInfos):base(elementInfos,ClassNameEnumeration.AddressTable_tType)
		{
			// Content of an element forced from an attribute is held in a "value" attribute using
			// the list's default and usage.
			this._value=new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
		}
	}
	/// <summary>
	/// Diese Klasse kapselt eine Choice-Liste auf das Element choose mit Maximum!
	/// </summary>
	public class ApplicationDynamic_tChoiceTypeList:ListBase
	{
		//--------------------
		//Elementenlisteninformationen
		//--------------------
		//
		private ListElementInfos 	_listChannelIndependentBlockTypeInfo;
		/// <summary>
		/// Each of the three infos pairs an XML element name with the type created for it. The
		/// element name is the key the add methods pass to AddNewObject.
		/// </summary>
		private ListElementInfos 	_listChannel_tTypeInfo;
		private ListElementInfos 	_listChannelChoose_tTypeInfo;

		//Constructor
		public ApplicationDynamic_tChoiceTypeList(ElementBase parent):base(parent)
		{
			//Elementinfo erzeugen
			_listChannelIndependentBlockTypeInfo=new ListElementInfos("ChannelIndependentBlock",typeof(ChannelIndependentBlockType),"",XmlElementUsage.NotUsed);
			_listChannel_tTypeInfo=new ListElementInfos("Channel",typeof(Channel_tType),"",XmlElementUsage.NotUsed);
			// The XML element name is lower-case "choose". It must match the document exactly.
			_listChannelChoose_tTypeInfo=new ListElementInfos("choose",typeof(ChannelChoose_tType),"",XmlElementUsage.NotUsed);
			
			// Three element kinds share one list, so children of different types can be mixed in
			// their document order.
			this.AddElementInfo(_listChannelIndependentBlockTypeInfo);
			this.AddElementInfo(_listChannel_tTypeInfo);
			this.AddElementInfo(_listChannelChoose_tTypeInfo);
		}

		//
		//Eigenschaften
		//
			
		public new CustomElementBase this[int i]
		{
			// Returns the common base type because the list mixes three element types. Callers
			// must test or cast to the concrete type.
			get{return (CustomElementBase)this._list[i];}
		}
	
		//
		//Erzeugung neuer Elemente
		//
		public ChannelIndependentBlockType AddNewChannelIndependentBlock()
		{
			// Each AddNew method selects its element kind by passing that kind's registered
			// element name.
			ChannelIndependentBlockType element=(ChannelIndependentBlockType)this.AddNewObject(this._listChannelIndependentBlockTypeInfo.ElementName);
			return element;
		}

		public Channel_tType AddNewChannel()
		{
			Channel_tType element=(Channel_tType)this.AddNewObject(this._listChannel_tTypeInfo.ElementName);
			return element;
		}

		public ChannelChoose_tType AddNewchoose()
		{
			// The method name keeps the lower-case XML name "choose".
			ChannelChoose_tType element=(ChannelChoose_tType)this.AddNewObject(this._listChannelChoose_tTypeInfo.ElementName);
			return element;
		}
	
	}
	/// <summary>
	/// Diese Klasse kapselt eine Liste von "ApplicationDynamic_tType"-Elementen
	/// </summary>	
	public class ApplicationDynamic_tTypeList:CustomListBase
	{

		//--------------------
		//Elementneninformationen
		//--------------------
		//
		private CustomListElementInfos _listElementInfo;

		//Constructor
		public ApplicationDynamic_tTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent):base(parent)
		{
			//Elementinfo erzeugen
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ApplicationDynamic_tType,sElementName,typeof(ApplicationDynamic_tType),sDefaultValue,elementUsage);
			// Registers the single element kind used for the "Dynamic" children of an application
			// program.
			this.AddElementInfo(_listElementInfo);
		}

		//
		//Eigenschaften
		//
		public new ApplicationDynamic_tType First
		{
			// Assumes the list holds at least one element.
			get{return (ApplicationDynamic_tType)this._list[0];}
		}

		public new ApplicationDynamic_tType this[int i]
		{
			get{return (ApplicationDynamic_tType)this._list[i];}
		}
	
		//
		//Erzeugung neuer Elemente des Typs "ApplicationDynamic_tType" und Hinzunahme in die Liste
		//
		public ApplicationDynamic_tType AddNewApplicationDynamic_t()
		{
			// Creates the element and adds it to the list.
			ApplicationDynamic_tType element=(ApplicationDynamic_tType)this.AddNewObject(this._listElementInfo.ElementName);
			return element;
		}
		//
		//Erzeugung neuer Elemente des Typs "ApplicationDynamic_tType" ohne_ Hinzunahme in die Liste
		//
		public ApplicationDynamic_tType NewApplicationDynamic_t()
		{
			// Not added to the list.
			return (ApplicationDynamic_tType) this.NewObject(this._listElementInfo.ElementName);
		}
	}
	/// <summary>
	/// Diese Klasse kapselt den Typ ApplicationDynamic_tType. Die Elementbase-Funktionen werden überschrieben.
	/// </summary>
	public class ApplicationDynamic_tType:CustomElementBase
	{

		//private  
		private  ApplicationDynamic_tChoiceTypeList  _listApplicationDynamic_tChoiceType=null;
		//
		//Öffentliche Funktionen,die den Anwender die Elementenliste verfügbar macht
		//
		public ApplicationDynamic_tChoiceTypeList Choice
		{
			// The list is created in both constructors, so after construction this is never null.
			get{return _listApplicationDynamic_tChoiceType;}
		}

		//
		//Konstruktoren
		//
		//
		//Konstruktoren
		//
		public ApplicationDynamic_tType():
			base("ApplicationDynamic_tType",ClassNameEnumeration.ApplicationDynamic_tType)
		{
			// The choice list receives this element as parent, so the elements it creates hang
			// under this node.
			this._listApplicationDynamic_tChoiceType=new ApplicationDynamic_tChoiceTypeList(this);
			// _alElementList holds this element's child lists. The choice list is its only entry.
			_alElementList= new ArrayList(1) ;
			_alElementList.Add(this._listApplicationDynamic_tChoiceType);
		}
		//
		//Kontruktor bei erzwungener Erzeugung aus einem Attribut
		//
		public ApplicationDynamic_tType(ListElementInfos elementInfos):base(elementInfos,ClassNameEnumeration.ApplicationDynamic_tType)
		{
			// Unlike the simple types, the value attribute here is created with the schema type
			// string "complexType".
			this._value=new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"complexType");


			// Same setup as the parameterless constructor. Both must be kept identical, or
			// elements built from attributes will differ from normal ones.
			this._listApplicationDynamic_tChoiceType=new ApplicationDynamic_tChoiceTypeList(this);
			_alElementList= new ArrayList(1) ;
			_alElementList.Add(this._listApplicationDynamic_tChoiceType);
		}
	}
	/// <summary>
	/// Diese Klasse kapselt eine Liste von "ApplicationExport"-Elementen
	/// </summary>	
	public class ApplicationExportList:CustomListBase
	{

		//--------------------
		//Elementneninformationen
		//--------------------
		//
		private CustomListElementInfos _listElementInfo;

		//Constructor
		public ApplicationExportList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent):base(parent)
		{
			//Elementinfo erzeugen
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ApplicationExport,sElementName,typeof(ApplicationExport),sDefaultValue,elementUsage);
			// Registers the single element kind used by AddNewObject and NewObject.
			this.AddElementInfo(_listElementInfo);
		}

		//
		//Eigenschaften
		//
		public new ApplicationExport First
		{
			// Assumes the list holds at least one element.
			get{return (ApplicationExport)this._list[0];}
		}

		public new ApplicationExport this[int i]
		{
			get{return (ApplicationExport)this._list[i];}
		}
	
		//
		//Erzeugung neuer Elemente des Typs "ApplicationExport" und Hinzunahme in die Liste
		//
		public ApplicationExport AddNewApplicationExport()
		{
			// Creates the element and adds it to the list.
			ApplicationExport element=(ApplicationExport)this.AddNewObject(this._listElementInfo.ElementName);
			return element;
		}
		//
		//Erzeugung neuer Elemente des Typs "ApplicationExport" ohne_ Hinzunahme in die Liste
		//
		public ApplicationExport NewApplicationExport()
		{
			// Not added to the list.
			return (ApplicationExport) this.NewObject(this._listElementInfo.ElementName);
		}
	}
	/// <summary>
	/// Diese Klasse kapselt die Definition der Attributenliste des Typs "ApplicationExport"
	/// </summary>
	public class ApplicationExportAttributeList:AttributeList
	{
	
		//
		//private members: eine Instanz für jedes Attribut vom Typ XmlAttrib anlegen
		//
		///xsi-Attribut
		private XmlAttribNamespaceString	_attrxsi=new XmlAttribNamespaceString("xmlns", "http://www.w3.org/2000/xmlns/", "xsi", "",XmlElementUsage.NotUsed,"xs:string");
		//
		///xsi-Attribut
		private XmlAttribNamespaceString	_attrnoNamespaceSchemaLocation=new XmlAttribNamespaceString("xsi", "http://www.w3.org/2001/XMLSchema-instance", "noNamespaceSchemaLocation", "",XmlElementUsage.NotUsed,"xs:string");
		//Nameattribut
		private XmlAttribString 	_attrName=new XmlAttribString("Name","",XmlElementUsage.Optional,"xs:string");
		//Manufacturerattribut
		private XmlAttribString 	_attrManufacturer=new XmlAttribString("Manufacturer","",XmlElementUsage.Optional,"xs:string");
		//Numberattribut
		private XmlAttribUnsignedShort 	_attrNumber=new XmlAttribUnsignedShort("Number","",XmlElementUsage.Optional,"xs:unsignedShort");
		//Versionattribut
		private XmlAttribUnsignedByte 	_attrVersion=new XmlAttribUnsignedByte("Version","",XmlElementUsage.Optional,"xs:unsignedByte");
		//DeviceCompletionStatusattribut
		private XmlAttribInteger 	_attrDeviceCompletionStatus=new XmlAttribInteger("DeviceCompletionStatus","",XmlElementUsage.Optional,"xs:integer");
		//Descriptionattribut
		private XmlAttribString 	_attrDescription=new XmlAttribString("Description","",XmlElementUsage.NotUsed,"xs:string");
		//Commentattribut
		private XmlAttribString 	_attrComment=new XmlAttribString("Comment","",XmlElementUsage.NotUsed,"xs:string");
		//InstallationHintattribut
		private XmlAttribString 	_attrInstallationHint=new XmlAttribString("InstallationHint","",XmlElementUsage.NotUsed,"xs:string");
		//DevicePhysicalAddressattribut
		private XmlAttribString 	_attrDevicePhysicalAddress=new XmlAttribString("DevicePhysicalAddress","",XmlElementUsage.NotUsed,"xs:string");
		//LastModifiedattribut
		private XmlAttribDateTime 	_attrLastModified=new XmlAttribDateTime("LastModified","",XmlElementUsage.Optional,"xs:dateTime");

		//
		//Contructor
		//
		public ApplicationExportAttributeList()
		{
			// The capacity is 10 but twelve attributes are added. ArrayList grows as needed, so
			// the number is only an initial size.
			_alAttributes=new ArrayList(10);
			// Attributes are kept in the order they are added. The two namespace attributes come
			// last, after all the named ones.
			_alAttributes.Add(_attrName);
			_alAttributes.Add(_attrManufacturer);
			_alAttributes.Add(_attrNumber);
			_alAttributes.Add(_attrVersion);
			_alAttributes.Add(_attrDeviceCompletionStatus);
			_alAttributes.Add(_attrDescription);
			_alAttributes.Add(_attrComment);
			_alAttributes.Add(_attrInstallationHint);
			_alAttributes.Add(_attrDevicePhysicalAddress);
			_alAttributes.Add(_attrLastModified);
			// Declares the "xsi" prefix in the xmlns namespace. This lets
			// noNamespaceSchemaLocation below use that prefix.
			_alAttributes.Add(_attrxsi);
			// Lives in the XML Schema instance namespace and depends on the xsi prefix declared
			// just above.
			_alAttributes.Add(_attrnoNamespaceSchemaLocation);
		}

		//
		//Öffentliche Funktionen,die den Anwender die Attribute verfügbar machen
		//
		///xsi
		public XmlAttribNamespaceString xsi
		{
			get{return _attrxsi;}
			// Replacing the instance through this setter does not update _alAttributes, which
			// still holds the object added in the constructor. The same applies to every setter in
			// this class.
			set{_attrxsi=value;}
		}
		///noNamespaceSchemaLocation
		public XmlAttribNamespaceString noNamespaceSchemaLocation
		{
			get{return _attrnoNamespaceSchemaLocation;}
			set{_attrnoNamespaceSchemaLocation=value;}
		}
		//Name
		public XmlAttribString Name
		{
			get{return _attrName;}
			set{_attrName=value;}
		}
		//Manufacturer
		public XmlAttribString Manufacturer
		{
			get{return _attrManufacturer;}
			set{_attrManufacturer=value;}
		}
		//Number
		public XmlAttribUnsignedShort Number
		{
			get{return _attrNumber;}
			set{_attrNumber=value;}
		}
		//Version
		public XmlAttribUnsignedByte Version
		{
			get{return _attrVersion;}
			set{_attrVersion=value;}
		}
		//CompletionStatus
		public XmlAttribInteger DeviceCompletionStatus
		{
			get{return _attrDeviceCompletionStatus;}
			set{_attrDeviceCompletionStatus=value;}
		}
		//Description
		public XmlAttribString Description
		{
			get{return _attrDescription;}
			set{_attrDescription=value;}
		}
		//Comment
		public XmlAttribString Comment
		{
			get{return _attrComment;}
			set{_attrComment=value;}
		}
		//InstallationHint
		public XmlAttribString InstallationHint
		{
			get{return _attrInstallationHint;}
			set{_attrInstallationHint=value;}
		}
		//DevicePhysicalAddress
		public XmlAttribString DevicePhysicalAddress
		{
			get{return _attrDevicePhysicalAddress;}
			set{_attrDevicePhysicalAddress=value;}
		}
		//LastModified
		public XmlAttribDateTime LastModified
		{
			get{return _attrLastModified;}
			set{_attrLastModified=value;}
		}
	}
	/// <summary>
	/// Diese Klasse kapselt den Typ ApplicationExport
	/// </summary>
	public class ApplicationExport:CustomElementBase
	{
		//private

		///Elementnamen der List-Elemente
		private const string _sListParameterInstanceRefsType="ParameterInstanceRefs";
		/// <summary>
		/// Each name is passed to its child list as the XML element name, so it must match the
		/// document.
		/// </summary>
		private const string _sListComObjectInstanceRefsType="ComObjectInstanceRefs";
		private const string _sListGroupAddressesType="GroupAddresses";


		/// <summary>
		/// These lists are public fields as well as properties. Code can reassign them without
		/// updating _alElementList.
		/// </summary>
		public  ParameterInstanceRefsTypeList  _listParameterInstanceRefsType=null;
		public  ComObjectInstanceRefsTypeList  _listComObjectInstanceRefsType=null;
		public  GroupAddressesTypeList  _listGroupAddressesType=null;
		//
		//Öffentliche Funktionen,die den Anwender die Elementenliste verfügbar machen
		//
		public ParameterInstanceRefsTypeList ParameterInstanceRefs
		{
			get{return _listParameterInstanceRefsType;}
		}
		public ComObjectInstanceRefsTypeList ComObjectInstanceRefs
		{
			get{return _listComObjectInstanceRefsType;}
		}
		public GroupAddressesTypeList GroupAddresses
		{
			get{return _listGroupAddressesType;}
		}

		//
		//Konstruktoren
		//
		//
		//Konstruktoren
		//
		public ApplicationExport():
			base("ApplicationExport",ClassNameEnumeration.ApplicationExport)
		{
			// The attribute list must be set before the child lists are built, because the
			// properties read it through a cast.
			base._attributeList=new ApplicationExportAttributeList();

			this._listParameterInstanceRefsType=new ParameterInstanceRefsTypeList(_sListParameterInstanceRefsType,"",XmlElementUsage.NotUsed,this);
			this._listComObjectInstanceRefsType=new ComObjectInstanceRefsTypeList(_sListComObjectInstanceRefsType,"",XmlElementUsage.NotUsed,this);
			this._listGroupAddressesType=new GroupAddressesTypeList(_sListGroupAddressesType,"",XmlElementUsage.NotUsed,this);
			// The order of the three Add calls fixes the order of the child lists in
			// _alElementList.
			_alElementList= new ArrayList(3) ;
				_alElementList.Add(this._listParameterInstanceRefsType);
				_alElementList.Add(this._listComObjectInstanceRefsType);
				_alElementList.Add(this._listGroupAddressesType);
		}
		//
		//Kontruktor bei erzwungener Erzeugung aus einem Attribut
		//
		public ApplicationExport(ListElementInfos elementInfos):base(elementInfos,ClassNameEnumeration.ApplicationExport)
		{
			// Same setup as the parameterless constructor, plus the "value" attribute. Keep both
			// in sync.
			base._attributeList=new ApplicationExportAttributeList();
			this._value=new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");


			this._listParameterInstanceRefsType=new ParameterInstanceRefsTypeList(_sListParameterInstanceRefsType,"",XmlElementUsage.NotUsed,this);
			this._listComObjectInstanceRefsType=new ComObjectInstanceRefsTypeList(_sListComObjectInstanceRefsType,"",XmlElementUsage.NotUsed,this);
			this._listGroupAddressesType=new GroupAddressesTypeList(_sListGroupAddressesType,"",XmlElementUsage.NotUsed,this);
			_alElementList= new ArrayList(3) ;
				_alElementList.Add(this._listParameterInstanceRefsType);
				_alElementList.Add(this._listComObjectInstanceRefsType);
				_alElementList.Add(this._listGroupAddressesType);
		}

		//
		//Zugriff auf die Attribute
		//
		public new ApplicationExportAttributeList Attributes
		{
			// The cast assumes _attributeList still holds an ApplicationExportAttributeList. The
			// setter accepts any ApplicationExportAttributeList.
			get{return (ApplicationExportAttributeList) _attributeList;}
			set{_attributeList=value;}
		}
	}
	/// <summary>
	/// Diese Klasse kapselt eine Liste von "ApplicationIDsType"-Elementen
	/// </summary>	
	public class ApplicationIDsTypeList:CustomListBase
	{

		//--------------------
		//Elementneninformationen
		//--------------------
		//
		private CustomListElementInfos _listElementInfo;

		//Constructor
		public ApplicationIDsTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent):base(parent)
		{
			//Elementinfo erzeugen
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ApplicationIDsType,sElementName,typeof(ApplicationIDsType),sDefaultValue,elementUsage);
			// Registers the single element kind used by AddNewObject and NewObject.
			this.AddElementInfo(_listElementInfo);
		}

		//
		//Eigenschaften
		//
		public new ApplicationIDsType First
		{
			// Assumes the list holds at least one element.
			get{return (ApplicationIDsType)this._list[0];}
		}

		public new ApplicationIDsType this[int i]
		{
			get{return (ApplicationIDsType)this._list[i];}
		}
	
		//
		//Erzeugung neuer Elemente des Typs "ApplicationIDsType" und Hinzunahme in die Liste
		//
		public ApplicationIDsType AddNewApplicationIDs()
		{
			// Creates the element and adds it to the list.
			ApplicationIDsType element=(ApplicationIDsType)this.AddNewObject(this._listElementInfo.ElementName);
			return element;
		}
		//
		//Erzeugung neuer Elemente des Typs "ApplicationIDsType" ohne_ Hinzunahme in die Liste
		//
		public ApplicationIDsType NewApplicationIDs()
		{
			// Not added to the list.
			return (ApplicationIDsType) this.NewObject(this._listElementInfo.ElementName);
		}
	}
	/// <summary>
	/// Diese Klasse kapselt den Typ ApplicationIDsType
	/// </summary>
	public class ApplicationIDsType:CustomElementBase
	{
		//private

		///Elementnamen der List-Elemente
		private const string _sListApplicationIDType="ApplicationID";


		/// <summary>
		/// This is a public field as well as a property. Reassigning it bypasses _alElementList.
		/// </summary>
		public  ApplicationIDTypeList  _listApplicationIDType=null;
		//
		//Öffentliche Funktionen,die den Anwender die Elementenliste verfügbar machen
		//
		public ApplicationIDTypeList ApplicationID
		{
			get{return _listApplicationIDType;}
		}

		//
		//Konstruktoren
		//
		//
		//Konstruktoren
		//
		public ApplicationIDsType():
			base("ApplicationIDsType",ClassNameEnumeration.ApplicationIDsType)
		{

			// The XML name of the child list is "ApplicationID" (singular). The wrapping type is
			// ApplicationIDs.
			this._listApplicationIDType=new ApplicationIDTypeList(_sListApplicationIDType,"",XmlElementUsage.NotUsed,this);
			_alElementList= new ArrayList(1) ;
				_alElementList.Add(this._listApplicationIDType);
		}
		//
		//Kontruktor bei erzwungener Erzeugung aus einem Attribut
		//
		public ApplicationIDsType(ListElementInfos elementInfos):base(elementInfos,ClassNameEnumeration.ApplicationIDsType)
		{
			// Same child setup follows as in the parameterless constructor. Keep both in sync.
			this._value=new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");


			this._listApplicationIDType=new ApplicationIDTypeList(_sListApplicationIDType,"",XmlElementUsage.NotUsed,this);
			_alElementList= new ArrayList(1) ;
				_alElementList.Add(this._listApplicationIDType);
		}
	}
	/// <summary>
	/// Diese Klasse kapselt eine Liste von "ApplicationIDType"-Elementen
	/// </summary>	
	public class ApplicationIDTypeList:CustomListBase
	{

		//--------------------
		//Elementneninformationen
		//--------------------
		//
		private CustomListElementInfos _listElementInfo;

		//Constructor
		public ApplicationIDTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent):base(parent)
		{
			//Elementinfo erzeugen
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ApplicationIDType,sElementName,typeof(ApplicationIDType),sDefaultValue,elementUsage);
			// Registers the single element kind used by AddNewObject and NewObject.
			this.AddElementInfo(_listElementInfo);
		}

		//
		//Eigenschaften
		//
		public new ApplicationIDType First
		{
			// Assumes the list holds at least one element.
			get{return (ApplicationIDType)this._list[0];}
		}

		public new ApplicationIDType this[int i]
		{
			get{return (ApplicationIDType)this._list[i];}
		}
	
		//
		//Erzeugung neuer Elemente des Typs "ApplicationIDType" und Hinzunahme in die Liste
		//
		public ApplicationIDType AddNewApplicationID()
		{
			// Creates the element and adds it to the list.
			ApplicationIDType element=(ApplicationIDType)this.AddNewObject(this._listElementInfo.ElementName);
			return element;
		}
		//
		//Erzeugung neuer Elemente des Typs "ApplicationIDType" ohne_ Hinzunahme in die Liste
		//
		public ApplicationIDType NewApplicationID()
		{
			// Not added to the list.
			return (ApplicationIDType) this.NewObject(this._listElementInfo.ElementName);
		}
	}
	/// <summary>
	/// Diese Klasse kapselt die Definition der Attributenliste des Typs "ApplicationIDType"
	/// </summary>
	public class ApplicationIDTypeAttributeList:AttributeList
	{

		//
		//private members: eine Instanz für jedes Attribut vom Typ XmlAttrib anlegen
		//
		//AppIdattribut
		private XmlAttribString 	_attrAppId=new XmlAttribString("AppId","",XmlElementUsage.Optional,"xs:string");

		//
		//Contructor
		//
		public ApplicationIDTypeAttributeList()
		{
			_alAttributes=new ArrayList(1);
			// AppId is the only attribute of ApplicationIDType.
			_alAttributes.Add(_attrAppId);
		}

		//
		//Öffentliche Funktionen,die den Anwender die Attribute verfügbar machen
		//
		//AppId
		public XmlAttribString AppId
		{
			get{return _attrAppId;}
			// The setter does not update _alAttributes, which keeps the original instance.
			set{_attrAppId=value;}
		}
	}
	/// <summary>
	/// Diese Klasse kapselt den Typ ApplicationIDType. Die Elementbase-Funktionen werden überschrieben.
	/// </summary>
	public class ApplicationIDType:CustomElementBase
	{
		//
		//Konstruktoren
		//
		//
		//Konstruktoren
		//
		public ApplicationIDType():
			base("ApplicationIDType",ClassNameEnumeration.ApplicationIDType)
		{
			// An element built without attributes still carries an AppId attribute list.
			base._attributeList=new ApplicationIDTypeAttributeList();

		}
		//
		//Kontruktor bei erzwungener Erzeugung aus einem Attribut
		//
		public ApplicationIDType(ListElementInfos elementInfos):base(elementInfos,ClassNameEnumeration.ApplicationIDType)
		{
			// The attribute list is set before the "value" attribute, matching the other
			// forced-creation constructors.
			base._attributeList=new ApplicationIDTypeAttributeList();
			this._value=new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
		}
		//
		//Zugriff auf die Attribute
		//
		public new ApplicationIDTypeAttributeList Attributes
		{
			// The cast assumes _attributeList still holds an ApplicationIDTypeAttributeList.
			get{return (ApplicationIDTypeAttributeList) _attributeList;}
			set{_attributeList=value;}
		}
	}
	/// <summary>
	/// Diese Klasse kapselt eine Liste von "ApplicationProgram"-Elementen
	/// </summary>	
	public class ApplicationProgramList:CustomListBase
	{

		//--------------------
		//Elementneninformationen
		//--------------------
		//
		private CustomListElementInfos _listElementInfo;

		//Constructor
		public ApplicationProgramList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent):base(parent)
		{
			//Elementinfo erzeugen
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ApplicationProgram,sElementName,typeof(ApplicationProgram),sDefaultValue,elementUsage);
			// Registers the single element kind used by AddNewObject and NewObject.
			this.AddElementInfo(_listElementInfo);
		}

		//
		//Eigenschaften
		//
		public new ApplicationProgram First
		{
			// Assumes the list holds at least one element.
			get{return (ApplicationProgram)this._list[0];}
		}

		public new ApplicationProgram this[int i]
		{
			get{return (ApplicationProgram)this._list[i];}
		}
	
		//
		//Erzeugung neuer Elemente des Typs "ApplicationProgram" und Hinzunahme in die Liste
		//
		public ApplicationProgram AddNewApplicationProgram()
		{
			// Creates the element and adds it to the list.
			ApplicationProgram element=(ApplicationProgram)this.AddNewObject(this._listElementInfo.ElementName);
			return element;
		}
		//
		//Erzeugung neuer Elemente des Typs "ApplicationProgram" ohne_ Hinzunahme in die Liste
		//
		public ApplicationProgram NewApplicationProgram()
		{
			// Not added to the list.
			return (ApplicationProgram) this.NewObject(this._listElementInfo.ElementName);
		}
	}
	/// <summary>
	/// Diese Klasse kapselt die Definition der Attributenliste des Typs "ApplicationProgram"
	/// </summary>
	public class ApplicationProgramAttributeList:AttributeList
	{
		//
		//private members: eine Instanz für jedes Attribut vom Typ XmlAttrib anlegen
		//
		///xsi-Attribut
		private XmlAttribNamespaceString	_attrxsi=new XmlAttribNamespaceString("xmlns", "http://www.w3.org/2000/xmlns/", "xsi", "",XmlElementUsage.NotUsed,"xs:string");
		//
		///xsi-Attribut
		private XmlAttribNamespaceString	_attrnoNamespaceSchemaLocation=new XmlAttribNamespaceString("xsi", "http://www.w3.org/2001/XMLSchema-instance", "noNamespaceSchemaLocation", "",XmlElementUsage.NotUsed,"xs:string");
		//Idattribut
		private XmlAttribId 		_attrId=new XmlAttribId("Id","",XmlElementUsage.NotUsed,"ID");
		//InternalVersionattribut
		private XmlAttribString 	_attrInternalVersion=new XmlAttribString("InternalVersion","",XmlElementUsage.NotUsed,"xs:string");
		//LastModifiedattribut
		private XmlAttribDateTime 	_attrLastModified=new XmlAttribDateTime("LastModified","",XmlElementUsage.NotUsed,"xs:dateTime");


		//
		//Contructor
		//
		public ApplicationProgramAttributeList()
		{
			// The capacity is 3 but five attributes are added. ArrayList grows, so this is only an
			// initial size.
			_alAttributes=new ArrayList(3);
			// Id comes first and the namespace attributes last. This is the order the attributes
			// are kept in.
			_alAttributes.Add(_attrId);
			_alAttributes.Add(_attrInternalVersion);
			_alAttributes.Add(_attrLastModified);
			// Declares the "xsi" prefix that noNamespaceSchemaLocation relies on.
			_alAttributes.Add(_attrxsi);
			_alAttributes.Add(_attrnoNamespaceSchemaLocation);
		}

		//
		//Öffentliche Funktionen,die den Anwender die Attribute verfügbar machen
		//
		///xsi
		public XmlAttribNamespaceString xsi
		{
			get{return _attrxsi;}
			// The setter does not update _alAttributes, which keeps the instance added in the
			// constructor. The same applies to every setter in this class.
			set{_attrxsi=value;}
		}
		///noNamespaceSchemaLocation
		public XmlAttribNamespaceString noNamespaceSchemaLocation
		{
			get{return _attrnoNamespaceSchemaLocation;}
			set{_attrnoNamespaceSchemaLocation=value;}
		}
		//Id
		public XmlAttribId Id
		{
			get{return _attrId;}
			set{_attrId=value;}
		}
		//InternalVersion
		public XmlAttribString InternalVersion
		{
			get{return _attrInternalVersion;}
			set{_attrInternalVersion=value;}
		}
		//LastModified
		public XmlAttribDateTime LastModified
		{
			get{return _attrLastModified;}
			set{_attrLastModified=value;}
		}
	}
	/// <summary>
	/// Diese Klasse kapselt den Typ ApplicationProgram
	/// </summary>
	public class ApplicationProgram:CustomElementBase
	{

		//Elementnamen der List-Elemente
		private const string _sListStaticType="Static";
		/// <summary>
		/// "Dynamic" children use ApplicationDynamic_tTypeList, not a list named after Dynamic.
		/// </summary>
		private const string _sListDynamicType="Dynamic";
		private const string _sListLanguagesType="Languages";

		/// <summary>
		/// These are public fields as well as properties. Reassigning one bypasses _alElementList.
		/// </summary>
		public  StaticTypeList  _listStaticType=null;
		public  ApplicationDynamic_tTypeList  _listDynamicType=null;
		public  LanguagesTypeList  _listLanguagesType=null;

		//
		//Öffentliche Funktionen,die den Anwender die Elementenliste verfügbar machen
		//
		public StaticTypeList Static
		{
			get{return _listStaticType;}
		}
		public ApplicationDynamic_tTypeList Dynamic
		{
			get{return _listDynamicType;}
		}
		public LanguagesTypeList Languages
		{
			get{return _listLanguagesType;}
		}

		//
		//Konstruktoren
		//
		//
		//Konstruktoren
		//
		public ApplicationProgram():
			base("ApplicationProgram",ClassNameEnumeration.ApplicationProgram)
		{
			// The attribute list is set first, so Attributes is usable once construction ends.
			base._attributeList=new ApplicationProgramAttributeList();

			this._listStaticType=new StaticTypeList(_sListStaticType,"",XmlElementUsage.NotUsed,this);
			// The Dynamic list's elements are ApplicationDynamic_tType, whose own children form a
			// mixed choice list.
			this._listDynamicType=new ApplicationDynamic_tTypeList(_sListDynamicType,"",XmlElementUsage.NotUsed,this);
			this._listLanguagesType=new LanguagesTypeList(_sListLanguagesType,"",XmlElementUsage.NotUsed,this);
			// Child lists are kept in the order Static, Dynamic, Languages.
			_alElementList= new ArrayList(3) ;
				_alElementList.Add(this._listStaticType);
				_alElementList.Add(this._listDynamicType);
				_alElementList.Add(this._listLanguagesType);
		}
		//
		//Kontruktor bei erzwungener Erzeugung aus einem Attribut
		//
		public ApplicationProgram(ListElementInfos elementInfos):base(elementInfos,ClassNameEnumeration.ApplicationProgram)
		{
			base._attributeList=new ApplicationProgramAttributeList();
			// The value attribute carries the schema type string "ApplicationProgram_t".
			this._value=new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"ApplicationProgram_t");


			// Same child setup as the parameterless constructor. Keep both in sync.
			this._listStaticType=new StaticTypeList(_sListStaticType,"",XmlElementUsage.NotUsed,this);
			this._listDynamicType=new ApplicationDynamic_tTypeList(_sListDynamicType,"",XmlElementUsage.NotUsed,this);
			this._listLanguagesType=new LanguagesTypeList(_sListLanguagesType,"",XmlElementUsage.NotUsed,this);
			_alElementList= new ArrayList(3) ;
				_alElementList.Add(this._listStaticType);
				_alElementList.Add(this._listDynamicType);
				_alElementList.Add(this._listLanguagesType);
		}


		//
		//Zugriff auf die Attribute
		//
		public new ApplicationProgramAttributeList Attributes
		{
			// The cast assumes _attributeList still holds an ApplicationProgramAttributeList.
			get{return (ApplicationProgramAttributeList) _attributeList;}
			set{_attributeList=value;}
		}
	}
	/// <summary>
	/// Diese Klasse kapselt eine Liste von "ApplicationProgram_tType"-Elementen
	/// </summary>	
	public class ApplicationProgram_tTypeList:CustomListBase
	{

		//--------------------
		//Elementneninformationen
		//--------------------
		//
		private CustomListElementInfos _listElementInfo;

		//Constructor
		public ApplicationProgram_tTypeList(string sElementName,string sDefaultValue,XmlElementUsage elementUsage,ElementBase parent):base(parent)
		{
			//Elementinfo erzeugen
			_listElementInfo=new CustomListElementInfos(ClassNameEnumeration.ApplicationProgram_tType,sElementName,typeof(ApplicationProgram_tType),sDefaultValue,elementUsage);
			// Registers the single element kind used by AddNewObject and NewObject.
			this.AddElementInfo(_listElementInfo);
		}

		//
		//Eigenschaften
		//
		public new ApplicationProgram_tType First
		{
			// Assumes the list holds at least one element.
			get{return (ApplicationProgram_tType)this._list[0];}
		}

		public new ApplicationProgram_tType this[int i]
		{
			get{return (ApplicationProgram_tType)this._list[i];}
		}
	
		//
		//Erzeugung neuer Elemente des Typs "ApplicationProgram_tType" und Hinzunahme in die Liste
		//
		public ApplicationProgram_tType AddNewApplicationProgram_t()
		{
			// Creates the element and adds it to the list.
			ApplicationProgram_tType element=(ApplicationProgram_tType)this.AddNewObject(this._listElementInfo.ElementName);
			return element;
		}
		//
		//Erzeugung neuer Elemente des Typs "ApplicationProgram_tType" ohne_ Hinzunahme in die Liste
		//
		public ApplicationProgram_tType NewApplicationProgram_t()
		{
			// Not added to the list.
			return (ApplicationProgram_tType) this.NewObject(this._listElementInfo.ElementName);
		}
	}
}
