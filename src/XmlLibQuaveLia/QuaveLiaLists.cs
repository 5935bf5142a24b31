/*
 * Provides the typed child lists that the element classes hold. Each list class registers one
 * CustomListElementInfos that ties its child element name to a ClassNameEnumeration value and a
 * .NET type, and gives typed access to the items in the inherited _list.
 * CustomListBase.CreateObject is the shared factory: it looks up the element name in the inherited
 * _dictElementNames, reads the enum value from the infos found and builds the matching element
 * class with those infos. The AddNew and New methods pass the registered element name to the base
 * AddNewObject and NewObject and cast the result to the list's element type.
 */
namespace XmlLibQuaveLia
{
	/// <summary>
	/// Base class for aggregated nodes
	/// </summary>
	public abstract class CustomListBase: XmlLib.ListBase
	{
		/// <summary>
		/// The parent is the element that owns this list; the element constructors pass this.
		/// </summary>
		public CustomListBase(XmlLib.ElementBase parent) : base (parent) {}

		/// <summary>
		/// Creates an Element for the specified name.
		/// </summary>
		public override XmlLib.ElementBase CreateObject (string sElementName)
		{
			// The as-cast gives null both when the lookup yields null and when the entry is not a
			// CustomListElementInfos; both cases end at the exception below.
			CustomListElementInfos elementInfos = _dictElementNames[sElementName] as CustomListElementInfos;
     			
			if (elementInfos != null)
			{
				// Example: a LoadFileTypeList created with "LoadFile" registers infos carrying
				// ClassNameEnumeration.LoadFileType, so CreateObject("LoadFile") returns new
				// LoadFileType(infos), whose constructor also builds _value from those infos.
				switch (elementInfos.ClassNameEnumeration)
				{
					case ClassNameEnumeration.LoadControl:
						return new LoadControl(elementInfos);
					case ClassNameEnumeration.CounterValuesType:
						return new CounterValuesType(elementInfos);
					case ClassNameEnumeration.LoadFileType:
						return new LoadFileType(elementInfos);
					case ClassNameEnumeration.CounterValues1Type:
						return new CounterValues1Type(elementInfos);
					case ClassNameEnumeration.ReplaceStringType:
						return new ReplaceStringType(elementInfos);
					case ClassNameEnumeration.MakeReleaseType:
						return new MakeReleaseType(elementInfos);
					case ClassNameEnumeration.ApplicationType:
						return new ApplicationType(elementInfos);
					case ClassNameEnumeration.HwTypeType:
						return new HwTypeType(elementInfos);
					case ClassNameEnumeration.ReplaceXmlAttributeType:
						return new ReplaceXmlAttributeType(elementInfos);
					case ClassNameEnumeration.CounterValueType:
						return new CounterValueType(elementInfos);
					case ClassNameEnumeration.CounterValuesTypeType:
						return new CounterValuesTypeType(elementInfos);
				}
			}
    
			// Reached when no infos were found or the enum value has no case above, so each
			// element class that a list can hold needs its own case in this switch.
			throw new XmlLib.XmlLibException("unexpected class type");
		}

	}

	public class ApplicationTypeList : CustomListBase 
	{
		/// <summary>
		/// The one entry this list registers: its ElementName is the key that AddNewApplication and
		/// NewApplication pass to the base, and its enum value picks the class in CreateObject.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		public ApplicationTypeList (string sElementName, string sDefaultValue, XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base (parent)
		{
			// CreateObject chooses the class from the enum value alone; the System.Type passed
			// alongside is not read there, so the two must name the same class.
			_listElementInfo = new CustomListElementInfos (ClassNameEnumeration.ApplicationType, sElementName, typeof (ApplicationType), sDefaultValue, elementUsage);
			this.AddElementInfo (_listElementInfo);
		}

        public ApplicationType First
        {
            get
            {
                // Reads index 0 with no count check, so the list has to hold at least one element.
                return (ApplicationType)_list[0];
            }
		}

        public ApplicationType this[int i]
        {
            get
            {
                // Index i goes straight to _list, and the cast assumes the item there is an
                // ApplicationType.
                return (ApplicationType)_list[i];
            }
        }


		public ApplicationType AddNewApplication ()
		{
			// The name passed is the one registered in the constructor, so it matches the only
			// entry this list adds.
			ApplicationType element = (ApplicationType) base.AddNewObject (_listElementInfo.ElementName);
			return element;
		}

		public ApplicationType NewApplication ()
		{
			// Same name and cast as AddNewApplication, but goes through the base NewObject instead
			// of AddNewObject.
			return (ApplicationType) base.NewObject (_listElementInfo.ElementName);
		}


	}

	public class CounterValues1TypeList : CustomListBase 
	{
		private CustomListElementInfos _listElementInfo;

		public CounterValues1TypeList (string sElementName, string sDefaultValue, XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base (parent)
		{
			// Registers ClassNameEnumeration.CounterValues1Type, which CreateObject maps to the
			// CounterValues1Type class.
			_listElementInfo = new CustomListElementInfos (ClassNameEnumeration.CounterValues1Type, sElementName, typeof (CounterValues1Type), sDefaultValue, elementUsage);
			this.AddElementInfo (_listElementInfo);
		}

        public CounterValues1Type First
        {
            get
            {
                return (CounterValues1Type)_list[0];
            }
		}

        public CounterValues1Type this[int i]
        {
            get
            {
                return (CounterValues1Type)_list[i];
            }
        }


		/// <summary>
		/// Has the same name as CounterValuesTypeList's AddNewCounterValues but returns
		/// CounterValues1Type; the list type decides which class comes back.
		/// </summary>
		public CounterValues1Type AddNewCounterValues ()
		{
			CounterValues1Type element = (CounterValues1Type) base.AddNewObject (_listElementInfo.ElementName);
			return element;
		}

		public CounterValues1Type NewCounterValues ()
		{
			return (CounterValues1Type) base.NewObject (_listElementInfo.ElementName);
		}


	}

	public class CounterValuesTypeList : CustomListBase 
	{
		private CustomListElementInfos _listElementInfo;

		public CounterValuesTypeList (string sElementName, string sDefaultValue, XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base (parent)
		{
			// Registers ClassNameEnumeration.CounterValuesType, which CreateObject maps to the
			// CounterValuesType class.
			_listElementInfo = new CustomListElementInfos (ClassNameEnumeration.CounterValuesType, sElementName, typeof (CounterValuesType), sDefaultValue, elementUsage);
			this.AddElementInfo (_listElementInfo);
		}

        public CounterValuesType First
        {
            get
            {
                return (CounterValuesType)_list[0];
            }
		}
        public CounterValuesType this[int i]
        {
            get
            {
                return (CounterValuesType)_list[i];
            }
        }

		public CounterValuesType AddNewCounterValues ()
		{
			CounterValuesType element = (CounterValuesType) base.AddNewObject (_listElementInfo.ElementName);
			return element;
		}

		public CounterValuesType NewCounterValues ()
		{
			return (CounterValuesType) base.NewObject (_listElementInfo.ElementName);
		}


	}

	public class CounterValuesTypeTypeList : CustomListBase 
	{
		private CustomListElementInfos _listElementInfo;

		public CounterValuesTypeTypeList (string sElementName, string sDefaultValue, XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base (parent)
		{
			// Registers ClassNameEnumeration.CounterValuesTypeType; each item built is a container
			// with its own CounterValue list.
			_listElementInfo = new CustomListElementInfos (ClassNameEnumeration.CounterValuesTypeType, sElementName, typeof (CounterValuesTypeType), sDefaultValue, elementUsage);
			this.AddElementInfo (_listElementInfo);
		}

        public CounterValuesTypeType First
        {
            get
            {
                return (CounterValuesTypeType)_list[0];
            }
		}

        public CounterValuesTypeType this[int i]
        {
            get
            {
                return (CounterValuesTypeType)_list[i];
            }
        }


		/// <summary>
		/// The method name ends in CounterValuesType, while the element name passed is whatever the
		/// owner gave, such as "CounterValues" in LoadControl and LoadFileType.
		/// </summary>
		public CounterValuesTypeType AddNewCounterValuesType ()
		{
			CounterValuesTypeType element = (CounterValuesTypeType) base.AddNewObject (_listElementInfo.ElementName);
			return element;
		}

		public CounterValuesTypeType NewCounterValuesType ()
		{
			return (CounterValuesTypeType) base.NewObject (_listElementInfo.ElementName);
		}


	}

	public class CounterValueTypeList : CustomListBase 
	{
		private CustomListElementInfos _listElementInfo;

		public CounterValueTypeList (string sElementName, string sDefaultValue, XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base (parent)
		{
			// Registers ClassNameEnumeration.CounterValueType, so each item is a CounterValueType
			// whose counter settings live in its attribute set.
			_listElementInfo = new CustomListElementInfos (ClassNameEnumeration.CounterValueType, sElementName, typeof (CounterValueType), sDefaultValue, elementUsage);
			this.AddElementInfo (_listElementInfo);
		}

        public CounterValueType First
        {
            get
            {
                return (CounterValueType)_list[0];
            }
		}

        public CounterValueType this[int i]
        {
            get
            {
                return (CounterValueType)_list[i];
            }
        }


		public CounterValueType AddNewCounterValue ()
		{
			// The new CounterValue starts with CounterValueStart and CounterValueIncrement at
			// their "1" defaults and an empty CounterId.
			CounterValueType element = (CounterValueType) base.AddNewObject (_listElementInfo.ElementName);
			return element;
		}

		public CounterValueType NewCounterValue ()
		{
			return (CounterValueType) base.NewObject (_listElementInfo.ElementName);
		}


	}

	public class HwTypeTypeList : CustomListBase 
	{
		private CustomListElementInfos _listElementInfo;

		public HwTypeTypeList (string sElementName, string sDefaultValue, XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base (parent)
		{
			// Registers ClassNameEnumeration.HwTypeType; ApplicationType creates this list under
			// the name "HwType".
			_listElementInfo = new CustomListElementInfos (ClassNameEnumeration.HwTypeType, sElementName, typeof (HwTypeType), sDefaultValue, elementUsage);
			this.AddElementInfo (_listElementInfo);
		}

        public HwTypeType First
        {
            get
            {
                return (HwTypeType)_list[0];
            }
		}

        public HwTypeType this[int i]
        {
            get
            {
                return (HwTypeType)_list[i];
            }
        }


		public HwTypeType AddNewHwType ()
		{
			HwTypeType element = (HwTypeType) base.AddNewObject (_listElementInfo.ElementName);
			return element;
		}

		public HwTypeType NewHwType ()
		{
			return (HwTypeType) base.NewObject (_listElementInfo.ElementName);
		}


	}

	public class LoadControlList : CustomListBase 
	{
		private CustomListElementInfos _listElementInfo;

		public LoadControlList (string sElementName, string sDefaultValue, XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base (parent)
		{
			// Registers ClassNameEnumeration.LoadControl, which CreateObject maps to the
			// LoadControl class with its three child lists.
			_listElementInfo = new CustomListElementInfos (ClassNameEnumeration.LoadControl, sElementName, typeof (LoadControl), sDefaultValue, elementUsage);
			this.AddElementInfo (_listElementInfo);
		}

        public LoadControl First
        {
            get
            {
                // Same precondition as the other First properties: index 0 must exist.
                return (LoadControl)_list[0];
            }
		}

        public LoadControl this[int i]
        {
            get
            {
                return (LoadControl)_list[i];
            }
        }


		public LoadControl AddNewLoadControl ()
		{
			LoadControl element = (LoadControl) base.AddNewObject (_listElementInfo.ElementName);
			return element;
		}

		public LoadControl NewLoadControl ()
		{
			return (LoadControl) base.NewObject (_listElementInfo.ElementName);
		}


	}

	public class LoadFileTypeList : CustomListBase 
	{
		private CustomListElementInfos _listElementInfo;

		public LoadFileTypeList (string sElementName, string sDefaultValue, XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base (parent)
		{
			// Registers ClassNameEnumeration.LoadFileType; LoadControl creates this list under the
			// name "LoadFile".
			_listElementInfo = new CustomListElementInfos (ClassNameEnumeration.LoadFileType, sElementName, typeof (LoadFileType), sDefaultValue, elementUsage);
			this.AddElementInfo (_listElementInfo);
		}

        public LoadFileType First
        {
            get
            {
                return (LoadFileType)_list[0];
            }
		}

		public LoadFileType this[int i]
		{
			get
			{
				return (LoadFileType)_list[i];
			}
		}


		public LoadFileType AddNewLoadFile ()
		{
			// The returned LoadFileType already holds its FileName and Count attributes and its
			// two empty child lists, all made by its constructor.
			LoadFileType element = (LoadFileType) base.AddNewObject (_listElementInfo.ElementName);
			return element;
		}

		public LoadFileType NewLoadFile ()
		{
			return (LoadFileType) base.NewObject (_listElementInfo.ElementName);
		}


	}

	public class MakeReleaseTypeList : CustomListBase 
	{
		private CustomListElementInfos _listElementInfo;

		public MakeReleaseTypeList (string sElementName, string sDefaultValue, XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base (parent)
		{
			// Registers ClassNameEnumeration.MakeReleaseType; LoadControl creates this list under
			// the name "MakeRelease".
			_listElementInfo = new CustomListElementInfos (ClassNameEnumeration.MakeReleaseType, sElementName, typeof (MakeReleaseType), sDefaultValue, elementUsage);
			this.AddElementInfo (_listElementInfo);
		}

        public MakeReleaseType First
        {
            get
            {
                return (MakeReleaseType)_list[0];
            }
		}

        public MakeReleaseType this[int i]
        {
            get
            {
                return (MakeReleaseType)_list[i];
            }
        }


		public MakeReleaseType AddNewMakeRelease ()
		{
			// The returned element comes with its own empty Application list, to which Application
			// children are then added.
			MakeReleaseType element = (MakeReleaseType) base.AddNewObject (_listElementInfo.ElementName);
			return element;
		}

		public MakeReleaseType NewMakeRelease ()
		{
			return (MakeReleaseType) base.NewObject (_listElementInfo.ElementName);
		}


	}

	public class ReplaceStringTypeList : CustomListBase 
	{
		private CustomListElementInfos _listElementInfo;

		public ReplaceStringTypeList (string sElementName, string sDefaultValue, XmlLib.XmlElementUsage elementUsage, XmlLib.ElementBase parent) : base (parent)
		{
			// Registers ClassNameEnumeration.ReplaceStringType; LoadFileType creates this list
			// under the name "ReplaceString".
			_listElementInfo = new CustomListElementInfos (ClassNameEnumeration.ReplaceStringType, sElementName, typeof (ReplaceStringType), sDefaultValue, elementUsage);
			this.AddElementInfo (_listElementInfo);
		}

        public ReplaceStringType First
        {
            get
            {
                return (ReplaceStringType)_list[0];
            }
		}

		public ReplaceStringType this[int i]
		{
			get
			{
				return (ReplaceStringType)_list[i];
			}
		}


		public ReplaceStringType AddNewReplaceString ()
		{
			// The returned element's OldText and NewText are required but start empty, so a caller
			// has to set both.
			ReplaceStringType element = (ReplaceStringType) base.AddNewObject (_listElementInfo.ElementName);
			return element;
		}

		public ReplaceStringType NewReplaceString ()
		{
			// Goes through the base NewObject with the same registered name and cast as
			// AddNewReplaceString.
			return (ReplaceStringType) base.NewObject (_listElementInfo.ElementName);
		}


	}
}
