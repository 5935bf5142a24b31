/*
 * Defines the element classes of the load-control tree and the infos type that says which class to
 * build. Container elements create one typed child list per child element, with the element itself
 * as parent, and put those lists in the inherited _alElementList. Elements that have attributes
 * create their attribute set from QuaveLiaAttributes.cs. Each class has a parameterless
 * constructor and one taking ListElementInfos, which CustomListBase.CreateObject in
 * QuaveLiaLists.cs calls; only the second also builds _value from the infos' default value and
 * usage.
 */
using System;
// XmlLib contains the base classes for all elements
// Documentation see XmlLib
using XmlLib;

namespace XmlLibQuaveLia
{
	/// <summary>
	/// CustomElementBase is the base class for all special elements.
	/// The new value ClassName provides 
	/// the right creation of the objects.
	/// </summary>
	public class CustomElementBase : ElementBase
	{
		//for every class an value to dissinguish during creation
		private ClassNameEnumeration _className;

		/// <summary>
		/// Stores the caller's enum value next to the name-based setup that ElementBase does.
		/// </summary>
		public CustomElementBase (string sElementName, ClassNameEnumeration tClassNameEnum) : base (sElementName)
		{
			_className = tClassNameEnum;
		}
	
		/// <summary>
		/// The stored enum value is the one passed in tClassNameEnum, not any value the infos
		/// object itself may carry.
		/// </summary>
		public CustomElementBase (ListElementInfos elementInfos, ClassNameEnumeration tClassNameEnum) : base (elementInfos)
		{
			_className = tClassNameEnum;
		}

		/// <summary>
		/// Can be used to get or set the right value to create the right object
		/// for the value type of the element.
		/// </summary>
		public ClassNameEnumeration ClassName 
		{
			get {return _className;} 
			// Setting this changes only the stored value; the object's runtime class stays the
			// same.
			set {_className = value;}
		}

	}

	public class ApplicationType : CustomElementBase 
	{
		/// <summary>
		/// The public field and the read-only HwType property refer to the same list; nothing in
		/// this class reassigns the field after construction.
		/// </summary>
		public HwTypeTypeList _listHwTypeType = null;
		public ReplaceXmlAttributeTypeList _listReplaceXmlAttributeType = null;
		private const string _sListHwTypeType = "HwType";
		private const string _sListReplaceXmlAttributeType = "ReplaceXmlAttribute";


		public ApplicationType () :  base ("ApplicationType", ClassNameEnumeration.ApplicationType)
		{
			_attributeList = new ApplicationTypeAttributeList ();
			// Passing this makes the element the list's parent; "HwType" is the child element name
			// the list registers through AddElementInfo and later looks up in CreateObject.
			_listHwTypeType = new HwTypeTypeList (_sListHwTypeType, "", XmlElementUsage.Optional, this);
			_listReplaceXmlAttributeType = new ReplaceXmlAttributeTypeList (_sListReplaceXmlAttributeType, "", XmlElementUsage.Optional, this);

			// The capacity of 2 matches the two child lists; _alElementList holds HwType first,
			// then ReplaceXmlAttribute, and a list created above but not added here is absent from
			// it.
			_alElementList = new System.Collections.ArrayList(2);
			_alElementList.Add(_listHwTypeType);
			_alElementList.Add(_listReplaceXmlAttributeType);
		}

		public ApplicationType (ListElementInfos elementInfos) :  base (elementInfos, ClassNameEnumeration.ApplicationType)
		{
			_attributeList = new ApplicationTypeAttributeList ();
			// Only this constructor sets _value: the default text and usage come from the list
			// infos, and the schema type name is empty.
			_value = new XmlLib.XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listHwTypeType = new HwTypeTypeList (_sListHwTypeType, "", XmlElementUsage.Optional, this);
			_listReplaceXmlAttributeType = new ReplaceXmlAttributeTypeList (_sListReplaceXmlAttributeType, "", XmlElementUsage.Optional, this);

			_alElementList = new System.Collections.ArrayList(2);
			_alElementList.Add(_listHwTypeType);
			_alElementList.Add(_listReplaceXmlAttributeType);
		}


		public HwTypeTypeList HwType {get { return _listHwTypeType;}}
		public ReplaceXmlAttributeTypeList ReplaceXmlAttribute {get { return _listReplaceXmlAttributeType;}}

		/// <summary>
		/// type safe read/write access to attributes
		/// </summary>
		public ApplicationTypeAttributeList Attributes
		{
			// The cast relies on _attributeList holding an ApplicationTypeAttributeList; the
			// constructors and the typed setter below store only that type.
			get { return (ApplicationTypeAttributeList) _attributeList;}
			set { _attributeList = value;}
		}
	}


	/// <summary>
	/// Has neither attributes nor child lists; when built from list infos its only content is
	/// _value.
	/// </summary>
	public class CounterValues1Type : CustomElementBase 
	{
		public CounterValues1Type () :  base ("CounterValues1Type", ClassNameEnumeration.CounterValues1Type)
        {
        }

		public CounterValues1Type (ListElementInfos elementInfos) :  base (elementInfos, ClassNameEnumeration.CounterValues1Type)
        {
			_value = new XmlLib.XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "CounterValuesType");
        }

	}

	/// <summary>
	/// Like CounterValues1Type, a bare element whose content is just _value when built from list
	/// infos.
	/// </summary>
	public class CounterValuesType : CustomElementBase 
	{
		public CounterValuesType () :  base ("CounterValuesType", ClassNameEnumeration.CounterValuesType)
        {
        }

		public CounterValuesType (ListElementInfos elementInfos) :  base (elementInfos, ClassNameEnumeration.CounterValuesType)
        {
			_value = new XmlLib.XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "CounterValuesType");
        }

	}

	/// <summary>
	/// Container for a sequence of CounterValue children; LoadControl and LoadFileType both hold
	/// their CounterValues children as lists of this type.
	/// </summary>
	public class CounterValuesTypeType : CustomElementBase 
	{
		public CounterValueTypeList _listCounterValueType = null;
		private const string _sListCounterValueType = "CounterValue";


		public CounterValuesTypeType () :  base ("CounterValuesTypeType", ClassNameEnumeration.CounterValuesTypeType)
		{
			_listCounterValueType = new CounterValueTypeList (_sListCounterValueType, "", XmlElementUsage.Optional, this);

			// The only child list here is CounterValue, so _alElementList has exactly one entry.
			_alElementList = new System.Collections.ArrayList(1);
			_alElementList.Add(_listCounterValueType);
		}

		public CounterValuesTypeType (ListElementInfos elementInfos) :  base (elementInfos, ClassNameEnumeration.CounterValuesTypeType)
		{
			_value = new XmlLib.XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
			_listCounterValueType = new CounterValueTypeList (_sListCounterValueType, "", XmlElementUsage.Optional, this);

			_alElementList = new System.Collections.ArrayList(1);
			_alElementList.Add(_listCounterValueType);
		}


		public CounterValueTypeList CounterValue {get { return _listCounterValueType;}}
	}

	/// <summary>
	/// Leaf element: no child lists, only the CounterId, CounterValueStart and
	/// CounterValueIncrement attributes.
	/// </summary>
	public class CounterValueType : CustomElementBase 
	{

		public CounterValueType () :  base ("CounterValueType", ClassNameEnumeration.CounterValueType)
		{
			_attributeList = new CounterValueTypeAttributeList ();
		}

		public CounterValueType (ListElementInfos elementInfos) :  base (elementInfos, ClassNameEnumeration.CounterValueType)
		{
			_attributeList = new CounterValueTypeAttributeList ();
			_value = new XmlLib.XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// type safe read/write access to attributes
		/// </summary>
		public CounterValueTypeAttributeList Attributes
		{
			get { return (CounterValueTypeAttributeList) _attributeList;}
			set { _attributeList = value;}
		}
	}

	/// <summary>
	/// this CustomListElementInfos object has an additional value ClassNameEnumeration
	/// </summary>
	public class CustomListElementInfos : ListElementInfos
	{
		/// <summary>
		/// Tells CustomListBase.CreateObject which element class to build for this entry; each
		/// typed list sets it to the value that matches the System.Type it passes as sysType.
		/// </summary>
		private ClassNameEnumeration _cneClass;
		
		//constructor
		public CustomListElementInfos (ClassNameEnumeration cneClass, string sElementName, System.Type sysType, string sDefaultValue, XmlLib.XmlElementUsage useElement) : base (sElementName, sysType, sDefaultValue, useElement )
		{
			// The other four arguments go unchanged to ListElementInfos.
			_cneClass = cneClass;
		}

		/// <summary>
		/// reads and sets the value that dissinguish
		/// the type of this element to create during "CreateObject"
		/// </summary>
		public ClassNameEnumeration ClassNameEnumeration
		{
			get {return _cneClass;}
			// Changing this after the infos are registered changes what CreateObject builds for
			// that element name; a value with no case in CreateObject's switch makes it throw.
			set {_cneClass = value;}
		}
	}

	/// <summary>
	/// Leaf element whose only attribute is the required Data string.
	/// </summary>
	public class HwTypeType : CustomElementBase 
	{

		public HwTypeType () :  base ("HwTypeType", ClassNameEnumeration.HwTypeType)
		{
			_attributeList = new HwTypeTypeAttributeList ();
		}

		public HwTypeType (ListElementInfos elementInfos) :  base (elementInfos, ClassNameEnumeration.HwTypeType)
		{
			// The attribute set is created before _value, the same order the other leaf elements
			// use.
			_attributeList = new HwTypeTypeAttributeList ();
			_value = new XmlLib.XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// type safe read/write access to attributes
		/// </summary>
		public HwTypeTypeAttributeList Attributes
		{
			get { return (HwTypeTypeAttributeList) _attributeList;}
			set { _attributeList = value;}
		}
	}

	/// <summary>
	/// Has no attribute set of its own; its content is three optional child lists: CounterValues,
	/// LoadFile and MakeRelease.
	/// </summary>
	public class LoadControl : CustomElementBase 
	{
		public CounterValuesTypeTypeList _listCounterValuesType = null;
		public LoadFileTypeList _listLoadFileType = null;
		public MakeReleaseTypeList _listMakeReleaseType = null;
		private const string _sListCounterValuesType = "CounterValues";
		private const string _sListLoadFileType = "LoadFile";
		private const string _sListMakeReleaseType = "MakeRelease";


		public LoadControl () :  base ("LoadControl", ClassNameEnumeration.LoadControl)
		{
			_listCounterValuesType = new CounterValuesTypeTypeList (_sListCounterValuesType, "", XmlElementUsage.Optional, this);
			_listLoadFileType = new LoadFileTypeList (_sListLoadFileType, "", XmlElementUsage.Optional, this);
			_listMakeReleaseType = new MakeReleaseTypeList (_sListMakeReleaseType, "", XmlElementUsage.Optional, this);

			// The capacity of 3 matches the three lists, added in the order CounterValues,
			// LoadFile, MakeRelease.
			_alElementList = new System.Collections.ArrayList(3);
			_alElementList.Add(_listCounterValuesType);
			_alElementList.Add(_listLoadFileType);
			_alElementList.Add(_listMakeReleaseType);
		}

		public LoadControl (ListElementInfos elementInfos) :  base (elementInfos, ClassNameEnumeration.LoadControl)
		{
			// Unlike the parameterless constructor, this one also creates _value from the infos,
			// with an empty schema type name.
			_value = new XmlLib.XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listCounterValuesType = new CounterValuesTypeTypeList (_sListCounterValuesType, "", XmlElementUsage.Optional, this);
			_listLoadFileType = new LoadFileTypeList (_sListLoadFileType, "", XmlElementUsage.Optional, this);
			_listMakeReleaseType = new MakeReleaseTypeList (_sListMakeReleaseType, "", XmlElementUsage.Optional, this);

			_alElementList = new System.Collections.ArrayList(3);
			_alElementList.Add(_listCounterValuesType);
			_alElementList.Add(_listLoadFileType);
			_alElementList.Add(_listMakeReleaseType);
		}


		public CounterValuesTypeTypeList CounterValues {get { return _listCounterValuesType;}}
		public LoadFileTypeList LoadFile {get { return _listLoadFileType;}}
		public MakeReleaseTypeList MakeRelease {get { return _listMakeReleaseType;}}
	}

	/// <summary>
	/// Combines the FileName and Count attributes with two child lists, CounterValues and
	/// ReplaceString.
	/// </summary>
	public class LoadFileType : CustomElementBase 
	{
		/// <summary>
		/// Despite the 1Type in its name, this field holds a CounterValuesTypeTypeList, so its
		/// items are CounterValuesTypeType containers, the same type as LoadControl's CounterValues
		/// children.
		/// </summary>
		public CounterValuesTypeTypeList _listCounterValues1Type = null;
		public ReplaceStringTypeList _listReplaceStringType = null;
		private const string _sListCounterValues1Type = "CounterValues";
		private const string _sListReplaceStringType = "ReplaceString";


		public LoadFileType () :  base ("LoadFileType", ClassNameEnumeration.LoadFileType)
		{
			_attributeList = new LoadFileTypeAttributeList ();
			_listCounterValues1Type = new CounterValuesTypeTypeList (_sListCounterValues1Type, "", XmlElementUsage.Optional, this);
			_listReplaceStringType = new ReplaceStringTypeList (_sListReplaceStringType, "", XmlElementUsage.Optional, this);

			// CounterValues comes first in _alElementList, then ReplaceString.
			_alElementList = new System.Collections.ArrayList(2);
			_alElementList.Add(_listCounterValues1Type);
			_alElementList.Add(_listReplaceStringType);
		}

		public LoadFileType (ListElementInfos elementInfos) :  base (elementInfos, ClassNameEnumeration.LoadFileType)
		{
			_attributeList = new LoadFileTypeAttributeList ();
			_value = new XmlLib.XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listCounterValues1Type = new CounterValuesTypeTypeList (_sListCounterValues1Type, "", XmlElementUsage.Optional, this);
			_listReplaceStringType = new ReplaceStringTypeList (_sListReplaceStringType, "", XmlElementUsage.Optional, this);

			_alElementList = new System.Collections.ArrayList(2);
			_alElementList.Add(_listCounterValues1Type);
			_alElementList.Add(_listReplaceStringType);
		}


		public CounterValuesTypeTypeList CounterValues {get { return _listCounterValues1Type;}}
		public ReplaceStringTypeList ReplaceString {get { return _listReplaceStringType;}}
		/// <summary>
		/// type safe read/write access to attributes
		/// </summary>
		public LoadFileTypeAttributeList Attributes
		{
			get { return (LoadFileTypeAttributeList) _attributeList;}
			set { _attributeList = value;}
		}
	}

	/// <summary>
	/// Carries the two required plug-in file-name attributes and an optional list of Application
	/// children.
	/// </summary>
	public class MakeReleaseType : CustomElementBase 
	{
		public ApplicationTypeList _listApplicationType = null;
		private const string _sListApplicationType = "Application";


		public MakeReleaseType () :  base ("MakeReleaseType", ClassNameEnumeration.MakeReleaseType)
		{
			_attributeList = new MakeReleaseTypeAttributeList ();
			_listApplicationType = new ApplicationTypeList (_sListApplicationType, "", XmlElementUsage.Optional, this);

			// The only child list here is Application, so _alElementList has exactly one entry.
			_alElementList = new System.Collections.ArrayList(1);
			_alElementList.Add(_listApplicationType);
		}

		public MakeReleaseType (ListElementInfos elementInfos) :  base (elementInfos, ClassNameEnumeration.MakeReleaseType)
		{
			_attributeList = new MakeReleaseTypeAttributeList ();
			_value = new XmlLib.XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
			_listApplicationType = new ApplicationTypeList (_sListApplicationType, "", XmlElementUsage.Optional, this);

			_alElementList = new System.Collections.ArrayList(1);
			_alElementList.Add(_listApplicationType);
		}


		public ApplicationTypeList Application {get { return _listApplicationType;}}
		/// <summary>
		/// type safe read/write access to attributes
		/// </summary>
		public MakeReleaseTypeAttributeList Attributes
		{
			// The cast relies on the constructors and this typed setter being the places that
			// store _attributeList.
			get { return (MakeReleaseTypeAttributeList) _attributeList;}
			set { _attributeList = value;}
		}
	}

	/// <summary>
	/// Leaf element with OldText, NewText and an optional AddCounterValueRefId, which as an
	/// xs:IDREF can name a CounterValue's CounterId.
	/// </summary>
	public class ReplaceStringType : CustomElementBase 
	{

		public ReplaceStringType () :  base ("ReplaceStringType", ClassNameEnumeration.ReplaceStringType)
		{
			_attributeList = new ReplaceStringTypeAttributeList ();
		}

		public ReplaceStringType (ListElementInfos elementInfos) :  base (elementInfos, ClassNameEnumeration.ReplaceStringType)
		{
			_attributeList = new ReplaceStringTypeAttributeList ();
			_value = new XmlLib.XmlAttribString ("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}

		/// <summary>
		/// type safe read/write access to attributes
		/// </summary>
		public ReplaceStringTypeAttributeList Attributes
		{
			// Same typed access pattern as the other elements: the getter casts, and the setter
			// accepts only this attribute-set type.
			get { return (ReplaceStringTypeAttributeList) _attributeList;}
			set { _attributeList = value;}
		}
	}
}
