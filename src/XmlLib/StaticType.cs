/*
 * Builds 'StaticType' elements as containers of eight child lists: device download compatibility,
 * code segments, parameter types, parameters, parameter refs, the com object table, com object
 * refs and the load control collection. Each constructor creates every child list with a fixed
 * element name, an empty default, Optional usage and this element as parent. It then adds them to
 * _alElementList in one fixed order. The two constructors differ only in that the list-driven one
 * first creates the "value" attribute from the element infos. Read-only properties expose the same
 * list objects that the public fields hold.
 */
using System;
using System.Collections;

namespace XmlLib
{
	#region List management classes


	/// <summary>
	/// List class for 'StaticType'.
	/// </summary>

	public class StaticTypeList : CustomListBase
	{
		/// <summary>
		/// Assigned once in the constructor; AddNewStatic and NewStatic read its ElementName.
		/// </summary>
		private CustomListElementInfos _listElementInfo;


		#region Constructor


		public StaticTypeList(System.String sElementName, System.String sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.StaticType, sElementName, typeof(StaticType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}


		#endregion



		public StaticType First 
		{
			get {
				// No count check before reading index 0.
				return (StaticType)_list[0];   
			}
		}

		public StaticType this[int i] 
		{
			get {return (StaticType)_list[i]; }
		}
	
	
		#region List management


		public StaticType AddNewStatic()
		{
			// The cast relies on the base creating the StaticType registered under this element
			// name.
			StaticType _StaticType = (XmlLib.StaticType) AddNewObject(_listElementInfo.ElementName);
		
			return _StaticType;
		}

		public StaticType NewStatic()
		{
			return (XmlLib.StaticType) NewObject(_listElementInfo.ElementName);
		}

		#endregion

    } // End of StaticType list class

	#endregion




	#region Class declaration StaticType

	/// <summary>
	/// Class for 'StaticType'.
	/// </summary>

	public class StaticType : CustomElementBase
	{
        /// <summary>
        /// Each private constant holds the XML element name handed to the matching child list's
        /// constructor; the public field next to it holds that list.
        /// </summary>
        private const string _sListDeviceDownloadCompatibilityType = "DeviceDownloadCompatibility";
        /// <summary>
        /// Null until a constructor runs. Being a public field, it can be reassigned from outside,
        /// after which it no longer matches the object stored in _alElementList.
        /// </summary>
        public DeviceDownloadCompatibilityTypeList _listDeviceDownloadCompatibilityType = null;

        private const string _sListCodeSegmentsType = "CodeSegments";
        public CodeSegmentsTypeList _listCodeSegmentsType = null;

        private const string _sListParameterTypesType = "ParameterTypes";
        public ParameterTypesTypeList _listParameterTypesType = null;

        private const string _sListParametersType = "Parameters";
        public ParametersTypeList _listParametersType = null;

        private const string _sListParameterRefsType = "ParameterRefs";
        public ParameterRefsTypeList _listParameterRefsType = null;

        private const string _sListComObjectTableType = "ComObjectTable";
        public ComObjectTableTypeList _listComObjectTableType = null;

        private const string _sListComObjectRefsType = "ComObjectRefs";
        public ComObjectRefsTypeList _listComObjectRefsType = null;

        /// <summary>
        /// Unlike the other seven pairs, the list type here is LoadControlCollection_tTypeList
        /// rather than a name built from this constant.
        /// </summary>
        private const string _sListLoadControlCollectionType = "LoadControlCollection";

        public LoadControlCollection_tTypeList _listLoadControlCollectionType = null;

		#region Constructors


		/// <summary>
		/// The parameterless path creates no "value" attribute but builds the same eight child
		/// lists as the list-driven constructor.
		/// </summary>
		public StaticType() : base("StaticType", ClassNameEnumeration.StaticType)
        {
            // Every child list gets an empty default, Optional usage and this element as parent,
            // so none of the eight children has to be present.
            _listDeviceDownloadCompatibilityType = new DeviceDownloadCompatibilityTypeList(_sListDeviceDownloadCompatibilityType, "", XmlElementUsage.Optional, this);
            _listCodeSegmentsType = new CodeSegmentsTypeList(_sListCodeSegmentsType, "", XmlElementUsage.Optional, this);
            _listParameterTypesType = new ParameterTypesTypeList(_sListParameterTypesType, "", XmlElementUsage.Optional, this);
            _listParametersType = new ParametersTypeList(_sListParametersType, "", XmlElementUsage.Optional, this);
            _listParameterRefsType = new ParameterRefsTypeList(_sListParameterRefsType, "", XmlElementUsage.Optional, this);
            _listComObjectTableType = new ComObjectTableTypeList(_sListComObjectTableType, "", XmlElementUsage.Optional, this);
            _listComObjectRefsType = new ComObjectRefsTypeList(_sListComObjectRefsType, "", XmlElementUsage.Optional, this);
            _listLoadControlCollectionType = new LoadControlCollection_tTypeList(_sListLoadControlCollectionType, "", XmlElementUsage.Optional, this);

            // The capacity of 8 matches the eight child lists. The order of the adds is the order
            // they sit in _alElementList, and it must stay the same in both constructors.
            _alElementList = new ArrayList(8);
            _alElementList.Add(_listDeviceDownloadCompatibilityType);
            _alElementList.Add(_listCodeSegmentsType);
            _alElementList.Add(_listParameterTypesType);
            _alElementList.Add(_listParametersType);
            _alElementList.Add(_listParameterRefsType);
            _alElementList.Add(_listComObjectTableType);
            _alElementList.Add(_listComObjectRefsType);
            _alElementList.Add(_listLoadControlCollectionType);
        }

		public StaticType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.StaticType)
		{
			// Only this constructor sets _value, taking the default and usage from the list infos,
			// before the child lists are built.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");

            // Builds the same eight lists with the same arguments as the parameterless
            // constructor; a change to one constructor has to be repeated in the other.
            _listDeviceDownloadCompatibilityType = new DeviceDownloadCompatibilityTypeList(_sListDeviceDownloadCompatibilityType, "", XmlElementUsage.Optional, this);
            _listCodeSegmentsType = new CodeSegmentsTypeList(_sListCodeSegmentsType, "", XmlElementUsage.Optional, this);
            _listParameterTypesType = new ParameterTypesTypeList(_sListParameterTypesType, "", XmlElementUsage.Optional, this);
            _listParametersType = new ParametersTypeList(_sListParametersType, "", XmlElementUsage.Optional, this);
            _listParameterRefsType = new ParameterRefsTypeList(_sListParameterRefsType, "", XmlElementUsage.Optional, this);
            _listComObjectTableType = new ComObjectTableTypeList(_sListComObjectTableType, "", XmlElementUsage.Optional, this);
            _listComObjectRefsType = new ComObjectRefsTypeList(_sListComObjectRefsType, "", XmlElementUsage.Optional, this);
            _listLoadControlCollectionType = new LoadControlCollection_tTypeList(_sListLoadControlCollectionType, "", XmlElementUsage.Optional, this);

            // Same order as in the parameterless constructor.
            _alElementList = new ArrayList(8);
            _alElementList.Add(_listDeviceDownloadCompatibilityType);
            _alElementList.Add(_listCodeSegmentsType);
            _alElementList.Add(_listParameterTypesType);
            _alElementList.Add(_listParametersType);
            _alElementList.Add(_listParameterRefsType);
            _alElementList.Add(_listComObjectTableType);
            _alElementList.Add(_listComObjectRefsType);
            _alElementList.Add(_listLoadControlCollectionType);
        }

		#endregion


		#region Attribute access


        #endregion


		#region Element access


        /// <summary>
        /// Returns the same object as the public field _listDeviceDownloadCompatibilityType. Like
        /// the other seven accessors, it has no setter.
        /// </summary>
        public DeviceDownloadCompatibilityTypeList DeviceDownloadCompatibility 
		{
			get {return _listDeviceDownloadCompatibilityType;}
		}

        public CodeSegmentsTypeList CodeSegments 
		{
			get {return _listCodeSegmentsType;}
		}

        public ParameterTypesTypeList ParameterTypes 
		{
			get {return _listParameterTypesType;}
		}

        public ParametersTypeList Parameters 
		{
			get {return _listParametersType;}
		}

        public ParameterRefsTypeList ParameterRefs 
		{
			get {return _listParameterRefsType;}
		}

        public ComObjectTableTypeList ComObjectTable 
		{
			get {return _listComObjectTableType;}
		}

        public ComObjectRefsTypeList ComObjectRefs 
		{
			get {return _listComObjectRefsType;}
		}

        /// <summary>
        /// Exposes the LoadControlCollection_tTypeList created under the element name
        /// "LoadControlCollection".
        /// </summary>
        public LoadControlCollection_tTypeList LoadControlCollection 
		{
			get {return _listLoadControlCollectionType;}
		}


		#endregion



	} // End of StaticType class


	#endregion

} // End of XmlLib namespace
