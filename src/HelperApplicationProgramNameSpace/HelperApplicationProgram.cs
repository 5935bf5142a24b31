/*
 * Wraps a loaded application program and its per-device instance data (the blob) to give the
 * plug-in id lookups, a byte image of device memory, language texts and download checks. The
 * constructor fills Hashtables from the Static section in a fixed order: segment addresses,
 * parameter types, parameters (which also clears the image and finds the lowest used address),
 * refs, type-by-ref tables, default values into the image, then com objects. SetBlob must run
 * before instance lookups, and CreateApplicationObject before
 * GetActiveParameterInstanceFromParameterId. Image indexes are addresses minus that minimum. Most
 * missed lookups show an ErrorMessage dialog and return null, 0 or a sentinel.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using XmlLib;
using GenericPlugIn;
using System.Xml;
using System.IO;
using System.Reflection;
using XmlConverter;

namespace HelperApplicationProgramNameSpace
{
	#region Class HelperApplicationProgram
	/// <summary>
	/// Summary description for HelperApplicationProgram.
	/// </summary>
	public class HelperApplicationProgram
	{
		#region Private data
		/// <summary>
		/// Property data per object/property pair, keyed by GetPropKey(objectId, propertyId) and
		/// filled by SetProperty.
		/// </summary>
		private readonly Hashtable _htPropertyImage;
		private readonly ApplicationProgram _applProg;
		/// <summary>
		/// Set only by CreateApplicationObject; until then ApplProgramObject is null and
		/// GetActiveParameterInstanceFromParameterId returns null for every parameter.
		/// </summary>
		private ApplProgObject _oApplObject;
		/// <summary>
		/// Per-device instance data, assigned by SetBlob or LoadBlobDataFromFile and read by the
		/// instance lookups and blob save.
		/// </summary>
		private ApplicationProgramInstance _blob;
		private readonly Dynamic _dynamic;
		/// <summary>
		/// Cache of enumeration name-to-value tables per ParameterRef id, filled lazily by
		/// GetValueIfEnumString.
		/// </summary>
		private readonly Hashtable _htEnumFromRefId;
		/// <summary>
		/// Same kind of cache keyed by parameter type id, filled lazily by
		/// GetValueIfEnumStringFromParTypeId.
		/// </summary>
		private readonly Hashtable _htEnumFromParTypeId;
        /// <summary>
        /// Instance refs of the blob keyed by their RefId (the ParameterRef id); rebuilt on each
        /// SetBlob, and instances created by GetInstanceParameterRefFromRefPar are added here as
        /// well.
        /// </summary>
        private Hashtable _htInstanceParameterRefs;
        private Hashtable _htParameterRefs;
		private Hashtable _htComObjectRefs;
		private Hashtable _htComObjects;
        private Hashtable _htParameterTypes;
		/// <summary>
		/// ParameterType of each ParameterRef keyed by ref id; built once in the constructor and
		/// never extended.
		/// </summary>
		private Hashtable _htParameterTypesSortedByParameterRefId;
		/// <summary>
		/// ParameterType per parameter id; the first ref of a parameter decides it, and
		/// AddMissingParameterTypesFromParameterList can add entries later.
		/// </summary>
		private Hashtable _htParameterTypesSortedByParameterId;
		/// <summary>
		/// GenericParameter objects keyed by their Id, with every member of a union entered on its
		/// own.
		/// </summary>
		private Hashtable _htParameters;
		/// <summary>
		/// Translations of the loaded language: a Data value is keyed by its RefId alone, a
		/// Translation entry by RefId + "-" + attribute name.
		/// </summary>
		private Hashtable _htLanguageData;
		/// <summary>
		/// Plug-in UI texts keyed by the default (lookup) text; filled from one of the two standard
		/// tables when the language supplies none.
		/// </summary>
		private Hashtable _htLanguagePlugIn;
		private Hashtable _htLanguagePlugInStandardGerman;
		private Hashtable _htLanguagePlugInStandardEnglish;
		/// <summary>
		/// When true, several visible references for one parameter raise a message box in
		/// GetActiveParameterInstanceFromParameterId; the setter of CheckFlag also passes it to the
		/// memory image.
		/// </summary>
		private bool _bCheckRefFlag = false;
		private bool _debugMode = false;
		private bool _translationMode = false;

		/// <summary>
		/// Byte image of device memory; index 0 corresponds to absolute address
		/// _nMinimumMemoryAddress.
		/// </summary>
		private readonly MemoryObject _memoryImage = new MemoryObject();
		/// <summary>
		/// Lowest nonzero absolute parameter address (segment start plus offset); 0 means none
		/// found yet. Every SetMemory and LockMemoryAddress overload subtracts it to get an image
		/// index.
		/// </summary>
		uint _nMinimumMemoryAddress = 0;
		uint _maxPropertyObjectId = 0;  // not used here at the moment
		uint _maxPropertyId = 0;  // not used here at the moment

		readonly string _applProgId = "";
		readonly string _applProgVersion = "";
		readonly string _applProgManufacturer = "";

		private readonly string _baggagePath = "";
		private string _etsDeviceMlfb = "";
		private string _etsDeviceProductName = "";
		private string _etsDeviceProgramName = "";
		private string _etsDeviceAppManufacturer = "";
		private string _etsDeviceAppId = "";
		private string _etsDeviceAppVersion = "";
		private string _etsDeviceAddress = "";
		private LanguageType _oLanguage = null;
		/// <summary>
		/// Segment Id to start address; also holds "GlobalVariable" mapped to 0 whenever code
		/// segments exist.
		/// </summary>
		private Hashtable _segmentStartAddresses = null;
		/// <summary>
		/// False when the Static section has no CodeSegments entry; the index-based segment getters
		/// then return 0.
		/// </summary>
		private bool _bCodeSegmentsAvailable = false;
		#endregion

		#region enterprise stuff
		/// <summary>
		/// Static, so objects created by CreateClass are shared by every instance of this class,
		/// keyed by assembly path and class name.
		/// </summary>
		private static readonly Hashtable ClassCache = new Hashtable();
		#endregion

		#region Constructor
        /// <summary>
        /// Only stores the three identity strings, which are not read from applProg. Static,
        /// Static's child lists and a dynamic section are created when missing, so the builders
        /// below can read .First of each list even for a sparse file; the calls then run in
        /// dependency order.
        /// </summary>
        public HelperApplicationProgram(XmlLib.ApplicationProgram applProg, string baggagePath, string applProgId, string applProgVersion, string applProgManufacturer)
		{	
			// save object references 
			_applProg = applProg;
			// Base folder that CreateClass combines with an assembly path that is not an existing
			// file.
			_baggagePath = baggagePath;
			_applProgId = applProgId;
			_applProgVersion = applProgVersion;
			_applProgManufacturer = applProgManufacturer;

			// init hashtables for special functions
			_htEnumFromRefId = new Hashtable();
			_htEnumFromParTypeId = new Hashtable();
			_htPropertyImage = new Hashtable();

			// ensure that all needed application program elements exist
			CreateAllNeededRootElements(_applProg);

			// init standard texte hashtables
			InitStandardPlugInTextEnglish();
			// Both standard tables are filled up front because CreateLanguageHashtable may copy
			// either one later.
			InitStandardPlugInTextGerman();

			// **********************************
			// memory
            CreateSegmentStartAddressesHashtable();
            // Runs after the segment table built just above, because CalcMinimumMemoryAddress
            // inside CreateParameterHashtable adds segment starts taken from it.
            CreateParameterTypeHashtable();
            // Clears the image and computes _nMinimumMemoryAddress while indexing the parameters.
            CreateParameterHashtable();
			// Any duplicate ParameterRef Id makes Hashtable.Add throw here, which aborts the
			// constructor.
			CreateParameterRefHashtable();
			// Reads both _htParameters and _htParameterTypes, so it must follow the two calls
			// above.
			CreateParameterTypeSpecialHashtable();
			// Needs the minimum address and the type-by-parameter table, since
			// SetMemory(GenericParameter) looks the type up by parameter id.
			SetStartUpMemoryValues();

			// com objects
			CreateComObjectRefHashtable();
			// Duplicate ComObject Ids throw here just like duplicate refs in the line above.
			CreateComObjectHashtable();

			// at the end - create dynamic part
			if(_applProg._listDynamicType.Count == 0)
			{
				// Guarantees a dynamic section so that _applProg.Dynamic.First is available for
				// the Dynamic wrapper built below.
				_applProg._listDynamicType.AddNewApplicationDynamic_t();
			}

			// **********************************
			// create dynamic interface
			_dynamic = new Dynamic(_applProg.Dynamic.First);
		}
        #endregion

		#region CreateAllNeededRootElements
		/// <summary>
		/// ensure that all needed application program elements exist after loading this file
		/// </summary>
        public static void CreateAllNeededRootElements(ApplicationProgram appRoot)
        {
			// Each check adds one empty container only when its list is empty, so a second call on
			// a complete program changes nothing. Static has to be ensured first because every
			// later check reads Static.First.
			if(appRoot._listStaticType.Count == 0)
			{
				appRoot._listStaticType.AddNewStatic();
			}
			if(appRoot.Static.First._listParameterTypesType.Count == 0)
			{
				appRoot.Static.First._listParameterTypesType.AddNewParameterTypes();
			}
			if(appRoot.Static.First._listParameterRefsType.Count == 0)
			{
				appRoot.Static.First._listParameterRefsType.AddNewParameterRefs();
			}
			if(appRoot.Static.First._listParametersType.Count == 0)
			{
				appRoot.Static.First._listParametersType.AddNewParameters();
			}
			if(appRoot.Static.First._listComObjectRefsType.Count == 0)
			{
				appRoot.Static.First._listComObjectRefsType.AddNewComObjectRefs();
			}
			if(appRoot.Static.First._listComObjectTableType.Count == 0)
			{
				appRoot.Static.First._listComObjectTableType.AddNewComObjectTable();
			}
			if(appRoot.Static.First._listCodeSegmentsType.Count == 0) // check also CodeSegments part
			{
				appRoot.Static.First._listCodeSegmentsType.AddNewCodeSegments();
			}
        }
		#endregion

		#region SetBlob
		/// <summary>
		/// Replaces the instance index on each call, so refs indexed for a previous blob are
		/// dropped. It reads CurrentSettings.First, which SetBlobDefaultValues creates when
		/// missing.
		/// </summary>
		public void SetBlob(ApplicationProgramInstance blob)
		{
			// init some hashtables
			_blob = blob;

			// create hashtable with instance-ParameterRef-Ids from blob
			_htInstanceParameterRefs = new Hashtable();
			// A blob without an instance-ref container simply leaves the index empty.
			if(_blob.CurrentSettings.First.ParameterInstanceRefs != null && _blob.CurrentSettings.First.ParameterInstanceRefs.Count > 0)
			{

				ParameterInstanceRef_tTypeList oPInstRefList = _blob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef;
				for(int i=0; i<oPInstRefList.Count; i++)
				{
					// Hashtable.Add throws on a repeated RefId, so two instances of one
					// ParameterRef in the blob stop SetBlob with an exception.
					_htInstanceParameterRefs.Add(oPInstRefList[i].Attributes.RefId.StringValue, oPInstRefList[i]);
				}
			}
		}
		#endregion

		#region ApplProg Object
		/// <summary>
		/// Each call replaces the stored object; the new one is given this helper.
		/// </summary>
		public ApplProgObject CreateApplicationObject()
		{
			_oApplObject = new ApplProgObject(this);
			return(_oApplObject);
		}
        public ApplProgObject ApplProgramObject 
		{ 
			get {return(_oApplObject);} 
		}
		#endregion

		#region Min Memory Address in Map
		/// <summary>
		/// Computed during construction; it is not updated when parameters change afterwards.
		/// </summary>
		public uint GetMinimumMemoryAddressInMap
		{ 
			get {return(_nMinimumMemoryAddress);} 
		}
		#endregion

		#region Properties ets device address, mlfb, name ...
		/// <summary>
		/// These device values are assigned from outside and read back through
		/// GetGlobalValueFromType; nothing in this class fills them.
		/// </summary>
		public string EtsDeviceAddress		
		{ 
			get {return(_etsDeviceAddress);} 
			set {_etsDeviceAddress = value;}
		}
		public string EtsDeviceMlfb
		{
			get {return(_etsDeviceMlfb);}
			set {_etsDeviceMlfb = value;}
		}
		public string EtsDeviceProductName 
		{
			get {return(_etsDeviceProductName);}
			set {_etsDeviceProductName = value;}
		}
		public string EtsDeviceProgramName 
		{
			get {return(_etsDeviceProgramName);}
			set {_etsDeviceProgramName = value;}
		}
		public string EtsDeviceAppManufacturer 
		{
			get {return(_etsDeviceAppManufacturer);}
			set {_etsDeviceAppManufacturer = value;}
		}
		public string EtsDeviceAppId 
		{
			get {return(_etsDeviceAppId);}
			set {_etsDeviceAppId = value;}
		}
		public string EtsDeviceAppVersion 
		{
			get {return(_etsDeviceAppVersion);}
			set {_etsDeviceAppVersion = value;}
		}

		// globalvariables
        public string GetGlobalValueFromType(XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration globalTypeEnum)
        {
            // Maps each global-variable kind to one of the device properties above; any other kind
            // is logged and yields an empty string.
            switch(globalTypeEnum)
            {
                case XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration.eDeviceOrderNumber:
                        return(EtsDeviceMlfb);

                case XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration.eDeviceProgramName:
                    return(EtsDeviceProgramName);

                case XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration.eDeviceProductName:
                    return(EtsDeviceProductName);

                case XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration.eDeviceAppManufacturer:
                    return(EtsDeviceAppManufacturer);

                case XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration.eDeviceAppId:
                    return(EtsDeviceAppId);

                case XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration.eDeviceAppVersion:
                    return(EtsDeviceAppVersion);

                case XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration.eDeviceIndividualAddress:
                    return(EtsDeviceAddress);

                default:
					HelperLogging.LogErrorString( @"GetGlobalValueFromType: Wrong global var type given: " + globalTypeEnum);
					return("");
            }
		}

        public void SetGlobalValueFromType(XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration globalTypeEnum, string newValue)
        {
            
        }

        /// <summary>
        /// Builds a standalone instance whose value comes from the device property named by the
        /// ref's GlobalVariableReference. The instance is neither added to the blob nor to
        /// _htInstanceParameterRefs, so the caller decides where it goes.
        /// </summary>
        public ParameterInstanceRef_tType CreateAndSetInstanceFromGlobalRef(ParameterRef_tType oPRef)
        {
            SetGlobalValueFromType(oPRef.Attributes.GlobalVariableReference.Value, oPRef.Attributes.Value.Value);

            ParameterInstanceRef_tType newInstRef = new ParameterInstanceRef_tType();
            // A new GUID gives each call a distinct Id, unlike GetInstanceParameterRefFromRefPar,
            // which derives the Id from the ref id.
            newInstRef.Attributes.Id.Value = "idInst_" + Guid.NewGuid(); 
            newInstRef.Attributes.RefId.Value = oPRef.Attributes.Id.Value;
			newInstRef._listValueType.AddNewValue();
			newInstRef.Value.First.ElementValue.StringValue = GetGlobalValueFromType(oPRef.Attributes.GlobalVariableReference.Value);
            return(newInstRef);
        }
		#endregion

		#region Convenience wrapper
		// wrapping convenience methods without any value processing
		public string ApplicationProgManufIdVersion
		{ get {return(ApplicationProgManufacturer + ApplicationProgId + ApplicationProgVersion);}}

		public string ApplicationProgId
		{ get {return(_applProgId);}}
		public string ApplicationProgVersion
		{ get {return(_applProgVersion);}}
		public string ApplicationProgManufacturer
		{ get {return(_applProgManufacturer);}}
		public string ApplicationProgramInternalVersion
		{ get {return(_applProg.Attributes.InternalVersion.StringValue);}}
		public string ApplicationProgramLastModified
		{ get {return(_applProg.Attributes.LastModified.StringValue);}}
		public string HwTypes
		{ get {return(GetHwTypes());}}
		public string FwVersions
		{ get {return(GetFwVersions());}}
		public string AppIds
		{ get {return(GetApplicationIds());}}
		public StaticTypeList Static
		{get {return(_applProg.Static);}}
		public Dynamic Dynamic 
		{ get {return(_dynamic);}}
		// private functions
		private string GetHwTypes()
		{
			// Joins the Data attribute of every HwType with commas and no spaces, e.g. two entries
			// A and B give "A,B"; no entries give "".
			string sOut="";
			for(int i=0; i<_applProg.Static.First.DeviceDownloadCompatibility.First.HardwareTypes.First._listHwTypeType.Count; i++)
			{
				if(i>0)
				{
					sOut = sOut + @",";
				}
				sOut = sOut + _applProg.Static.First.DeviceDownloadCompatibility.First.HardwareTypes.First.HwType[i].Attributes.Data.Value;
			}
			return(sOut);
		}
		private string GetFwVersions()
		{
            // A missing FirmwareVersions element yields "" before .First is read; otherwise
            // versions are joined like the hardware types.
            if(_applProg.Static.First.DeviceDownloadCompatibility.First.FirmwareVersions == null ||
                _applProg.Static.First.DeviceDownloadCompatibility.First.FirmwareVersions.Count == 0)
            {
                return("");
            }

			string sOut="";
			for(int i=0; i<_applProg.Static.First.DeviceDownloadCompatibility.First.FirmwareVersions.First._listFwVersionType.Count; i++)
			{
				if(i>0)
				{
					sOut = sOut + @",";
				}
				sOut = sOut + _applProg.Static.First.DeviceDownloadCompatibility.First.FirmwareVersions.First.FwVersion[i].Attributes.Version.Value;
			}
			return(sOut);
		}
		private string GetApplicationIds()
		{
            // Same guard and comma joining as above, applied to the AppId of each ApplicationID.
            if(_applProg.Static.First.DeviceDownloadCompatibility.First.ApplicationIDs == null ||
                _applProg.Static.First.DeviceDownloadCompatibility.First.ApplicationIDs.Count == 0)
            {
                return("");
            }

			string sOut="";
			for(int i=0; i<_applProg.Static.First.DeviceDownloadCompatibility.First.ApplicationIDs.First._listApplicationIDType.Count; i++)
			{
				if(i>0)
				{
					sOut = sOut + @",";
				}
				sOut = sOut + _applProg.Static.First.DeviceDownloadCompatibility.First.ApplicationIDs.First.ApplicationID[i].Attributes.AppId.Value;
			}
			return(sOut);
		}
		#endregion
		#region ParameterRef
		private void CreateParameterRefHashtable()
		{
			// Rebuilt from the current ParameterRefs list; each ref is stored under its own Id.
			_htParameterRefs = new Hashtable();
			for(int i=0; i<_applProg.Static.First.ParameterRefs.First.ParameterRef.Count ; i++)
			{
				ParameterRef_tType oParRef = _applProg.Static.First.ParameterRefs.First.ParameterRef[i];
				_htParameterRefs.Add(oParRef.Attributes.Id.StringValue, oParRef);
			}
		}
		public ParameterRef_tType GetParameterRefFromRefId(string sRefId)
		{
			if(sRefId.Length == 0)	// sometimes an empty String was given, but not really needed - prevent MessageBox
			{
				return(null);
			}

			// search in the table
			if(!_htParameterRefs.ContainsKey(sRefId))
			{
				// Unknown ids open a modal ErrorMessage dialog before null is returned, so callers
				// must handle null.
				ErrorMessage oInfo = new ErrorMessage(@"ParameterRef Id not found", sRefId);
				oInfo.ShowDialog();
				return(null);
			}
			else
			{
				return((ParameterRef_tType)_htParameterRefs[sRefId]);
			}
		}
		/// <summary>
		/// Follows a ref-ref to its ParameterRef through the same table, with the same empty-id and
		/// not-found handling.
		/// </summary>
		public ParameterRef_tType GetParameterRefFromRefRef(ParameterRefRef_tType pRefRef)
		{
			return(GetParameterRefFromRefId(pRefRef.Attributes.RefId.StringValue));
		}
		#endregion
		#region ParameterInstanceRef
		/// <summary>
		/// Asks the application object for visible controls bound to sParamId, split into two
		/// lists: plain controls (alInstRefCountOne) and assign objects (alInstRefCountGreather1).
		/// No match returns null; several matches are logged and the first is still used,
		/// preferring the first list. Example: one control plus one assign object give n = 2, an
		/// error log entry and the control's instance.
		/// </summary>
		public ParameterInstanceRef_tType GetActiveParameterInstanceFromParameterId(string sParamId, bool notFoundErrorMessage)
		{
			// we need the first object control instance with the sParamId
			if(ApplProgramObject != null)
			{
				ArrayList alInstRefCountOne = new ArrayList();
				ArrayList alInstRefCountGreather1 = new ArrayList();

				ApplProgramObject.GetAllVisibleControlObjectsForParameter(ref alInstRefCountOne, ref alInstRefCountGreather1, sParamId);
				// n counts matches across both lists; the log line below reports only the first
				// list's count.
				int n = alInstRefCountOne.Count + alInstRefCountGreather1.Count;

				if(n == 0)
				{
                    if (notFoundErrorMessage)  // only show the message if not manually disabled
                    {
                        HelperLogging.LogErrorString(@"NO visible parameter references found!!!");
                        HelperLogging.LogErrorString(@"   Parameter ID: " + (sParamId.Length > 0 ? sParamId : "empty string"));

                        MessageBox.Show(@" NO visible parameter references found!!!" + Environment.NewLine + " for parameter: " + (sParamId.Length > 0 ? sParamId : "empty string"), @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
					return(null);
				}
				else if(n > 1)
				{
					// write to logging
					HelperLogging.LogErrorString(alInstRefCountOne.Count + " visible parameter references found!!!");
					HelperLogging.LogErrorString(@"Parameter ID: " + sParamId);

					// Duplicate matches only become visible to the user while CheckFlag is on;
					// otherwise they go to the log alone.
					if(_bCheckRefFlag)
					{
						MessageBox.Show(@" " + alInstRefCountOne.Count + " visible parameter references found!!!" + Environment.NewLine + "Parameter ID: " + sParamId, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
                
                // count == 1 or more -> take the first one
				if(alInstRefCountOne.Count > 0)
				{
					ControlObject oCo = (ControlObject)alInstRefCountOne[0];
					return(oCo.GetParamInstance);
				}
				else
				{
					AssignObject oAo = (AssignObject)alInstRefCountGreather1[0];
					return(oAo.GetTargetInstanceParameterRef);
				}
			}

			// not found
			HelperLogging.LogErrorString(@" GetActiveParameterInstanceFromParameterId returned  NULL");
			// Reached only when CreateApplicationObject has not yet been called.
			HelperLogging.LogErrorString(@"   ApplProgramObject == null for parameter: " + (sParamId.Length > 0 ? sParamId : "empty string"));

			return(null);
		}
		#endregion
		#region CommObject
		public CommObject GetCommObjectObjectFromRefId(string sCoRefId, ArrayList alCo)
		{
			// Linear scan by IdCoRef over the caller's list; the first match wins and null means
			// no match.
			for(int i=0; i<alCo.Count; i++)
			{
				CommObject oCo = (CommObject)alCo[i];
				if(oCo.IdCoRef == sCoRefId)
				{
					return(oCo);
				}
			}
			return(null);
		}
		public ComObjectType GetCommObjectFromRefRefId(string sCoRefId)
		{
			// Two steps: ref id to ComObjectRef through _htComObjectRefs, then that ref's RefId to
			// the ComObject. A missing ref shows one dialog and returns null before the second
			// lookup runs.
			ComObjectRefType oCoRef = GetCommObjectRefFromRefRefId(sCoRefId);
			if(oCoRef == null)
			{
				return(null);
			}
			return(GetCommObjectFromId(oCoRef.Attributes.RefId.StringValue));
		}
		public ComObjectRefType GetCommObjectRefFromId(string sCoRefId)
		{
			if(!_htComObjectRefs.ContainsKey(sCoRefId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"ComObjectReference Id not found", sCoRefId);
				oInfo.ShowDialog();
				return(null);
			}
			else
			{
				return((ComObjectRefType)_htComObjectRefs[sCoRefId]);
			}
		}
		public ComObjectRefType GetCommObjectRefFromRefRefId(string sCoRefId)
		{
			if(!_htComObjectRefs.ContainsKey(sCoRefId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"ComObjectReference Id not found", sCoRefId);
				oInfo.ShowDialog();
				return(null);
			}
			else
			{
				return((ComObjectRefType)_htComObjectRefs[sCoRefId]);
			}
		}
		public ComObjectType GetCommObjectFromId(string sCoId)
		{
            // Null or empty ids return null without a dialog; unknown non-empty ids show one.
            if(sCoId == null || sCoId.Length == 0)
            {
                return(null);
            }
			if(!_htComObjects.ContainsKey(sCoId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"ComObject Id not found", sCoId);
				oInfo.ShowDialog();
				return(null);
			}
			else
			{
				return((ComObjectType)_htComObjects[sCoId]);
			}
		}
		public ComObjectType GetCommObjectFromRef(ComObjectRef_tType oCoRef)
		{
			return(GetCommObjectFromId(oCoRef.Attributes.RefId.StringValue));
		}
		public void CreateComObjectRefHashtable()
		{
			// Public and repeatable: a second call replaces the table with the current contents of
			// ComObjectRefs, and duplicate Ids make Add throw.
			_htComObjectRefs = new Hashtable();
			for(int i=0; i<_applProg.Static.First.ComObjectRefs.First.ComObjectRef.Count ; i++)
			{
				ComObjectRefType oCoRef = _applProg.Static.First.ComObjectRefs.First.ComObjectRef[i];
				_htComObjectRefs.Add(oCoRef.Attributes.Id.StringValue, oCoRef);
			}
		}
		public void CreateComObjectHashtable()
		{
			_htComObjects = new Hashtable();
			for(int i=0; i<_applProg.Static.First.ComObjectTable.First.ComObject.Count ; i++)
			{
				ComObjectType oCo = _applProg.Static.First.ComObjectTable.First.ComObject[i];
				_htComObjects.Add(oCo.Attributes.Id.StringValue, oCo);
			}
		}
		#endregion

        #region Parameter-Datatype
        private void CreateParameterTypeSpecialHashtable()
        {
            // Maps each ParameterRef to its ParameterType by walking ref, its RefId parameter,
            // that parameter's type id, then the type. Example: ref r1 with RefId p1, where p1 has
            // type t1, gives r1 to t1 and p1 to t1.
            _htParameterTypesSortedByParameterRefId = new Hashtable();
            _htParameterTypesSortedByParameterId = new Hashtable();
            try
            {
                // hashtable with ParameterRef-Id as index for faster searching
                for(int i=0; i<_applProg.Static.First.ParameterRefs.First.ParameterRef.Count ; i++)
			    {
                    string sParRef = _applProg.Static.First.ParameterRefs.First.ParameterRef[i].Attributes.Id.StringValue;
                    string sParId = _applProg.Static.First.ParameterRefs.First.ParameterRef[i].Attributes.RefId.StringValue;
                    // A ref whose parameter is missing makes this cast of null throw; the catch
                    // below then ends the whole loop, leaving later refs unindexed.
                    string sType = ((GenericParameter)_htParameters[sParId]).ParameterType.StringValue;
                    ParameterTypeType oType = (ParameterTypeType)_htParameterTypes[sType];
                    _htParameterTypesSortedByParameterRefId.Add(sParRef, oType);

                    // Several refs may point at one parameter; only the type found through the
                    // first ref is kept for the parameter id.
                    if(!_htParameterTypesSortedByParameterId.ContainsKey(sParId))
                    {
                        _htParameterTypesSortedByParameterId.Add(sParId, oType);
                    }
			    }
            }
            catch(Exception excep)
            {
                // Only the exception message is shown; entries added before the failure stay in
                // both tables.
                ErrorMessage oInfo = new ErrorMessage(@"CreateParameterTypeHashtable: Invalid Id found!", excep.Message);
				oInfo.ShowDialog();
            }
        }
        private void CreateParameterTypeHashtable()
		{
            _htParameterTypes = new Hashtable();
			for(int i=0; i<_applProg.Static.First.ParameterTypes.First.ParameterType.Count; i++)
			{
				ParameterTypeType oType = _applProg.Static.First.ParameterTypes.First.ParameterType[i];
				_htParameterTypes.Add(oType.Attributes.Id.StringValue, oType);
            }
		}
		public ParameterTypeType GetParameterType(string sTypeId)  
		{
			// search in the table
			if(!_htParameterTypes.ContainsKey(sTypeId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"ParameterType Id not found", sTypeId);
				oInfo.ShowDialog();
				return(null);
			}
			else
			{
				return((ParameterTypeType)this._htParameterTypes[sTypeId]);
			}
		}
		#endregion

		#region Parameter
		private void CreateParameterHashtable()
		{
			// Resetting here restarts the minimum search from 0 (unset) each time the parameter
			// table is rebuilt.
			_memoryImage.Clear();
			_nMinimumMemoryAddress = 0;

			// htParameters
			_htParameters = new Hashtable();
			for(int i=0; i<_applProg.Static.First.Parameters.First.Choice.Count; i++)
			{
				CustomElementBase oPar = _applProg.Static.First.Parameters.First.Choice[i];
				// Parameters come either directly or grouped in unions; any other element kind
				// aborts construction with an exception.
				switch(oPar.ClassName)
				{
					case ClassNameEnumeration.UnionType:
						UnionType oUType = (UnionType)oPar;		
						for(int j=0; j<oUType.Parameter.Count; j++)
						{
							Parameter_tType oParam = oUType.Parameter[j];
							// Each union member becomes its own GenericParameter, built with the
							// union as second argument.
							GenericParameter oParameter = new GenericParameter(oParam, oUType);
							// Duplicate parameter Ids across unions and plain parameters make Add
							// throw.
							_htParameters.Add(oParameter.Id, oParameter);

							// save minimum local eeprom address
							CalcMinimumMemoryAddress(oParameter);
						}
						break;

					case ClassNameEnumeration.Parameter_tType:
					{
						Parameter_tType oOneParam = (Parameter_tType)oPar;
						GenericParameter oParam = new GenericParameter(oOneParam);
						_htParameters.Add(oParam.Id, oParam);

						// save minimum local eeprom address
						CalcMinimumMemoryAddress(oParam);
						break;
					}

					default:
						throw new Exception("unexpected");
				}
			}
		}
		private void SetStartUpMemoryValues()
		{
			// fill image with standard value
			foreach( DictionaryEntry de in _htParameters)
			{
				// Only parameters whose absolute address (segment start plus offset) is nonzero
				// are written; GlobalVariable parameters get start 0 and so depend on their offset
				// alone.
				GenericParameter oPar = (GenericParameter)de.Value;
                uint nMemAddr = oPar.GetMemoryOffset;
                uint nSegStart = GetSegmentStartAddressFromApplProgById(oPar.GetMemorySegmentId); // important for globalVar!!!
                nMemAddr += nSegStart;
				if(nMemAddr > 0)
				{
					SetMemory(oPar);
				}
			}
		}
		private void CalcMinimumMemoryAddress(GenericPlugIn.GenericParameter oParameter)
		{
            // Example: offset 0x10 in a segment at 0x4000 and offset 0x02 in a segment at 0x4100
            // give 0x4010 and 0x4102, so the minimum becomes 0x4010. Address 0 is skipped, and 0
            // in the field means no value yet.
            uint nMemAddr = oParameter.GetMemoryOffset;
            uint nSegStart = GetSegmentStartAddressFromApplProgById(oParameter.GetMemorySegmentId);  // important for globalVar!!!
            nMemAddr += nSegStart;
			if(nMemAddr > 0)
			{
				if(nMemAddr < _nMinimumMemoryAddress || (_nMinimumMemoryAddress == 0))
				{
					_nMinimumMemoryAddress = nMemAddr;
				}
			}
		}
		public GenericParameter GetParameterFromId(string sId)
		{
			// search in the table
			if(!_htParameters.ContainsKey(sId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"Parameter Id not found", sId);
				oInfo.ShowDialog();
				return(null);
			}
			else
			{
				return((GenericParameter)_htParameters[sId]);
			}
		}
		public string GetParameterIdFromParamRefId(string sParamRefId)
		{
			// Empty and unknown ref ids both fall through to the dialog and yield "".
			if(sParamRefId.Length > 0 && _htParameterRefs.ContainsKey(sParamRefId))
			{
				ParameterRef_tType oParRef = (ParameterRef_tType)_htParameterRefs[sParamRefId];
				if(oParRef != null)
				{
					return oParRef.Attributes.RefId.StringValue;
				}
			}
			
			ErrorMessage oInfo = new ErrorMessage(@"Parameter Id not found", sParamRefId);
			oInfo.ShowDialog();
			return("");
		}
		public GenericParameter GetParameterFromRef(ParameterRef_tType pRef)
		{
			return(GetParameterFromId(pRef.Attributes.RefId.StringValue));
		}
		#endregion

		#region Parameter - memory access
		/// <summary>
		/// Returns only the offset inside the parameter's segment; callers add
		/// GetSegmentStartAddressFromApplProgById of the segment id for the absolute address. A
		/// miss in either table shows a dialog and returns 0, which callers treat as no address.
		/// </summary>
		public uint GetParamMemoryOffsetFromParamRefId(string sRefId)
		{
			// search in the table
			if(!_htParameterRefs.ContainsKey(sRefId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"ParameterRef Id not found", sRefId);
				oInfo.ShowDialog();
				return(0);
			}

			// get the ref object
			ParameterRef_tType oParRef = (ParameterRef_tType)_htParameterRefs[sRefId];
			string sParamId = oParRef.Attributes.RefId.StringValue;

			// search in the table
			if(!_htParameters.ContainsKey(sParamId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"Parameter Id not found", sParamId);
				oInfo.ShowDialog();
				return(0);
			}

			GenericParameter oPar = (GenericParameter)_htParameters[sParamId];
			return(oPar.GetMemoryOffset);
		}
		/// <summary>
		/// Misses return the text "not found", which is no segment id, so a following
		/// GetSegmentStartAddressFromApplProgById logs it and yields 0.
		/// </summary>
		public string GetParamMemorySegmentIdFromParamRefId(string sRefId)
		{
			// search in the table
			if(!_htParameterRefs.ContainsKey(sRefId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"ParameterRef Id not found", sRefId);
				oInfo.ShowDialog();
				return("not found");
			}

			// get the ref object
			ParameterRef_tType oParRef = (ParameterRef_tType)_htParameterRefs[sRefId];
			string sParamId = oParRef.Attributes.RefId.StringValue;

			// search in the table
			if(!_htParameters.ContainsKey(sParamId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"Parameter Id not found", sParamId);
				oInfo.ShowDialog();
				return("not found");
			}

			GenericParameter oPar = (GenericParameter)this._htParameters[sParamId];
			return(oPar.GetMemorySegmentId);
		}
		#endregion

		#region Parameter Access Without XML file
		/// <summary>
		/// Returns the Size attribute of the type's first choice element as text; callers parse it
		/// with ushort.Parse and divide by 8 to get bytes. Type kinds not listed throw.
		/// </summary>
		public string GetParamSizeFromParamType(ParameterTypeType oParType)
		{
			switch(oParType.Choice.First.ClassName)
			{
				case ClassNameEnumeration.TypeTextType:
					TypeTextType oTypeText = (TypeTextType)oParType.Choice.First;
					return(oTypeText.Attributes.Size.StringValue);
				
				case ClassNameEnumeration.TypeTimeMSecType:
					TypeTimeMSecType oTypeTimeMSec = (TypeTimeMSecType)oParType.Choice.First;
					return(oTypeTimeMSec.Attributes.Size.StringValue);
				
				case ClassNameEnumeration.TypeTimeSec100Type:
					TypeTimeSec100Type oTypeTimeSec100 = (TypeTimeSec100Type)oParType.Choice.First;
					return(oTypeTimeSec100.Attributes.Size.StringValue);
				
				case ClassNameEnumeration.TypeTimeSec10Type:
					TypeTimeSec10Type oTypeTimeSec10 = (TypeTimeSec10Type)oParType.Choice.First;
					return(oTypeTimeSec10.Attributes.Size.StringValue);
				
				case ClassNameEnumeration.TypeTimeSecType:
					TypeTimeSecType oTypeTimeSec = (TypeTimeSecType)oParType.Choice.First;
					return(oTypeTimeSec.Attributes.Size.StringValue);
				
				case ClassNameEnumeration.TypeRestrictionType:
					TypeRestrictionType oTypeRestriction = (TypeRestrictionType)oParType.Choice.First;
					return(oTypeRestriction.Attributes.Size.StringValue);
				
				case ClassNameEnumeration.TypeNumberType:
					TypeNumberType oTypeNumber = (TypeNumberType)oParType.Choice.First;
					return(oTypeNumber.Attributes.Size.StringValue);
				
				case ClassNameEnumeration.TypeGenericByteType:
					TypeGenericByteType oTypeGenericByte = (TypeGenericByteType)oParType.Choice.First;
					return(oTypeGenericByte.Attributes.Size.StringValue);
				
				case ClassNameEnumeration.TypeFloatType:
					TypeFloatType oTypeFloat = (TypeFloatType)oParType.Choice.First;
					return(oTypeFloat.Attributes.Size.StringValue);
				
				case ClassNameEnumeration.TypeEibFloatType:
					TypeEibFloatType oTypeEibFloat = (TypeEibFloatType)oParType.Choice.First;
					return(oTypeEibFloat.Attributes.Size.StringValue);
				
				default:
					throw new Exception(@"unexpected type in Helper.cs->GetParamSizeFromParamType");
			}
		}
		/// <summary>
		/// Looks only in the table built by the constructor; it is never extended, unlike the
		/// parameter-id table.
		/// </summary>
		public ParameterTypeType GetParamTypeFromParamRefId(string sRefId)
		{
			// search in the table
			if(!_htParameterTypesSortedByParameterRefId.ContainsKey(sRefId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"ParameterRef Id not found", sRefId);
				oInfo.ShowDialog();
				return(null);
			}
			return ((ParameterTypeType)_htParameterTypesSortedByParameterRefId[sRefId]);
		}

        /// <summary>
        /// Scans the plain (non-union) parameters and adds every parameter id not yet in
        /// _htParameterTypesSortedByParameterId, using the parameter's RefId attribute as key into
        /// _htParameterTypes; a key missing there stores null. Union members are not covered.
        /// </summary>
        public void AddMissingParameterTypesFromParameterList()
        {
            for (int i = 0; i < _applProg.Static.First.Parameters.First.Choice.Count; i++)
			{
				CustomElementBase oPar = _applProg.Static.First.Parameters.First.Choice[i];
                if (oPar.ClassName != ClassNameEnumeration.UnionType)
                {
                    // The cast relies on every non-union choice being a Parameter_tType, as
                    // CreateParameterHashtable enforces.
                    string parId = ((XmlLib.Parameter_tType)_applProg.Static.First.Parameters.First.Choice[i]).Attributes.Id.StringValue;
                    if (!_htParameterTypesSortedByParameterId.ContainsKey(parId))
                    {
                        _htParameterTypesSortedByParameterId.Add(parId, (ParameterTypeType)(_htParameterTypes[((XmlLib.Parameter_tType)_applProg.Static.First.Parameters.First.Choice[i]).Attributes.RefId.StringValue]));
                    }
                }
            }
        }

		/// <summary>
		/// On a miss the table is extended once from the parameter list and searched again; only a
		/// second miss shows the dialog.
		/// </summary>
		public ParameterTypeType GetParamTypeFromParamId(string sParId)
		{
			// search in the table
			if(!_htParameterTypesSortedByParameterId.ContainsKey(sParId))
			{
				AddMissingParameterTypesFromParameterList();
                if (!_htParameterTypesSortedByParameterId.ContainsKey(sParId))
                {
                    ErrorMessage oInfo = new ErrorMessage(@"Parameter Id not found", sParId);
                    oInfo.ShowDialog();
                    return(null);
                }
			}
			return ((ParameterTypeType)_htParameterTypesSortedByParameterId[sParId]);
		}
        /// <summary>
        /// Returns the ClassName of the type's first choice, with LdCtrlMapErrorType as the
        /// not-found marker.
        /// </summary>
        public ClassNameEnumeration GetParamTypeEnumerationFromParamRefId(string sRefId)
		{
			// search in the table
			if(!_htParameterTypesSortedByParameterRefId.ContainsKey(sRefId))
			{
				ErrorMessage oInfo = new ErrorMessage(@"ParameterRef Id not found", sRefId);
				oInfo.ShowDialog();
				return(ClassNameEnumeration.LdCtrlMapErrorType);
			}
			return(((ParameterTypeType)_htParameterTypesSortedByParameterRefId[sRefId]).Choice.First.ClassName);
		}
        public ClassNameEnumeration GetParamTypeEnumerationFromParamId(string sParamId)
		{
			// search in the table
			if(!_htParameterTypesSortedByParameterId.ContainsKey(sParamId))
			{
				AddMissingParameterTypesFromParameterList();
                if (!_htParameterTypesSortedByParameterId.ContainsKey(sParamId))
                {
                    ErrorMessage oInfo = new ErrorMessage(@"Parameter Id not found", sParamId);
                    oInfo.ShowDialog();
                    return(ClassNameEnumeration.LdCtrlMapErrorType);
                }
			}
			return(((ParameterTypeType)_htParameterTypesSortedByParameterId[sParamId]).Choice.First.ClassName);
		}

		/// <summary>
		/// Turns an enumeration name into its value text for a restriction type, caching a
		/// name-to-value table per type id on first use. Example: with entries On=1 and Off=0,
		/// "Off" gives "0" and "On" gives "1"; a value that is no name, such as "5", comes back
		/// unchanged.
		/// </summary>
		public string GetValueIfEnumStringFromParTypeId(string sParTypeId, string sValue)
		{
			// Cache hit: a known name is mapped, anything else is returned as given.
			if(_htEnumFromParTypeId.ContainsKey(sParTypeId))
			{
				Hashtable htVE = _htEnumFromParTypeId[sParTypeId] as Hashtable;
				if(htVE != null && htVE.ContainsKey(sValue))
				{
					return(htVE[ sValue ] as string);
				}
				return(sValue);
			}

			// first search in the Hashtable for the enum for parameter type
			string sOutValue = sValue;
			Hashtable htValueEnum = new Hashtable();

			// get the restrictions
			ParameterTypeType oParamType = GetParameterType(sParTypeId); 
			// Only restriction types are cached, so for other types every call repeats this
			// lookup; an unknown type id also shows the GetParameterType dialog.
			if(oParamType != null && oParamType.Choice.First.ClassName == ClassNameEnumeration.TypeRestrictionType)
			{
				TypeRestrictionType oRestrictionType = (TypeRestrictionType)oParamType.Choice.First;
				for(int j=0; j< oRestrictionType.Enumeration.Count; j++)
				{
					// Entries with an empty name are left out of the table.
					if(oRestrictionType.Enumeration[j].Attributes.Name.Value.Length != 0)
					{
						string sVal = oRestrictionType.Enumeration[j].Attributes.Value.StringValue;
	                    if (sVal.StartsWith("0x"))
	                    {
	                        sVal = ControlObject.HexToDez(sVal.Substring(2));
	                    }
						// Values with the "0x" prefix were already passed through HexToDez above;
						// duplicate names make Add throw.
						htValueEnum.Add(oRestrictionType.Enumeration[j].Attributes.Name.StringValue, sVal);
						if(oRestrictionType.Enumeration[j].Attributes.Name.StringValue == sValue)
						{
							sOutValue = sVal;
						}
					}
				}
				_htEnumFromParTypeId.Add(sParTypeId, htValueEnum);
			}

			// Also applied when the incoming value itself is not a name but carries the "0x"
			// prefix.
			if(sOutValue.StartsWith("0x"))
			{
				return(ControlObject.HexToDez(sOutValue.Substring(2)));
			}
			return(sOutValue);
		}

		/// <summary>
		/// Same conversion keyed by ParameterRef id, finding the type through
		/// GetParamTypeFromParamRefId; unlike the type-id variant it keeps entries with empty
		/// names. IsCurrentValueFromParameterRefEqualZero and IsCurrentValueFromParameterEqualZero
		/// compare its result with "0".
		/// </summary>
		public string GetValueIfEnumString(string sParRefId, string sValue)
		{
			if(_htEnumFromRefId.ContainsKey(sParRefId))
			{
				Hashtable htVE = _htEnumFromRefId[sParRefId] as Hashtable;
				if(htVE != null && htVE.ContainsKey(sValue))
				{
					return(htVE[ sValue ] as string);
				}
				return(sValue);
			}

			// first search in the Hashtable for the enum for parameter Ref Id
			string sOutValue = sValue;
			Hashtable htValueEnum = new Hashtable();

			// get the restrictions
			ParameterTypeType oParamType = GetParamTypeFromParamRefId(sParRefId);
			if(oParamType != null && oParamType.Choice.First.ClassName == ClassNameEnumeration.TypeRestrictionType)
			{
				TypeRestrictionType oRestrictionType = (TypeRestrictionType)oParamType.Choice.First;
				for(int j=0; j< oRestrictionType.Enumeration.Count; j++)
				{
					string sVal = oRestrictionType.Enumeration[j].Attributes.Value.StringValue;
					if(sVal.StartsWith("0x"))
					{
						sVal = ControlObject.HexToDez(sVal.Substring(2));
					}
					htValueEnum.Add(oRestrictionType.Enumeration[j].Attributes.Name.StringValue, sVal);
					if(oRestrictionType.Enumeration[j].Attributes.Name.StringValue == sValue)
					{
						sOutValue = sVal;
					}
				}
				_htEnumFromRefId.Add(sParRefId, htValueEnum);
			}

			if(sOutValue.StartsWith("0x"))
			{
				return(ControlObject.HexToDez(sOutValue.Substring(2)));
			}
			return(sOutValue);
		}

		#region Helpers DownLoadState
		/// <summary>
		/// Reads one byte from the image at the address of the parameter with Id
		/// "id_nCurrentTable"; 254 signals a missing parameter or a zero address.
		/// </summary>
		public byte GetCurrentTable()
		{
			if(!_htParameters.ContainsKey("id_nCurrentTable"))
			{
				HelperLogging.LogInfoString("GetCurrentTable: Parameter with ID = <id_nCurrentTable> not found!");
				return(254);
			}
			GenericParameter oPar = (GenericParameter)_htParameters["id_nCurrentTable"];
            uint nMemAddr = oPar.GetMemoryOffset;
            nMemAddr += GetSegmentStartAddressFromApplProgById(oPar.GetMemorySegmentId);
			if(nMemAddr == 0)
			{
				HelperLogging.LogErrorString("GetCurrentTable: invalid zero address for parameter with ID = <id_nCurrentTable>!");
				return(254);
			}

			// get state from image
			byte[] naImage = MemoryGetImage();
			// Example: absolute address 0x4012 with minimum 0x4010 reads image index 2.
			byte nTable = naImage[nMemAddr - _nMinimumMemoryAddress];
			return(nTable);
		}
		#endregion
		#endregion

		#region Instances ParameterRef
		/// <summary>
		/// Resolves the ref first; an unknown id shows a dialog and the overload below returns
		/// null.
		/// </summary>
		public ParameterInstanceRef_tType GetInstanceParameterRefFromRefPar(string sRefParId)
		{
			ParameterRef_tType oRefPar = GetParameterRefFromRefId(sRefParId);
			return(GetInstanceParameterRefFromRefPar(oRefPar));
		}
		/// <summary>
		/// Returns the blob's instance for a ParameterRef, creating one in CurrentSettings when
		/// none exists. Any exception, for example when SetBlob has not run, yields null.
		/// </summary>
		public ParameterInstanceRef_tType GetInstanceParameterRefFromRefPar(ParameterRef_tType oRefPar)
		{
			if(oRefPar == null)
			{
				return(null);
			}

			try
			{
				// search in the table
				if(_htInstanceParameterRefs.ContainsKey(oRefPar.Attributes.Id.StringValue))
				{
					ParameterInstanceRef_tType oInstRef = (ParameterInstanceRef_tType)_htInstanceParameterRefs[oRefPar.Attributes.Id.StringValue];
					// An existing instance without a Value element gets an empty one so callers
					// can read Value.First.
					if(oInstRef._listValueType.Count == 0)
					{
						oInstRef._listValueType.AddNewValue();
					}
					return(oInstRef);
				}
				else
				{
					// new instance should be created
					ParameterInstanceRef_tTypeList oPInstRefList = this._blob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef;
					// Appended to the blob itself, so the new value is saved with the blob.
					ParameterInstanceRef_tType oNewInstRef = oPInstRefList.AddNewParameterInstanceRef_t();
					// The Id is derived from the ref id, so repeated creation for one ref would
					// produce the same Id.
					oNewInstRef.Attributes.Id.Value = "idInst_" + oRefPar.Attributes.Id.Value;
					oNewInstRef.Attributes.RefId.Value = oRefPar.Attributes.Id.Value;
					oNewInstRef._listValueType.AddNewValue();
					
					// The ref's own Value is the first choice; the parameter default is used only
					// when that is empty.
					oNewInstRef.Value.First.ElementValue.StringValue = oRefPar.Attributes.Value.Value;
					if(oNewInstRef.Value.First.ElementValue.StringValue.Length == 0)
					{
						// try to use the default value of the param - only when the value of the parameterRef == ""
						GenericParameter oGenPar = GetParameterFromId(oRefPar.Attributes.RefId.StringValue);
						if(oGenPar != null)
						{
							// A failed parameter lookup shows its dialog and leaves the value
							// empty.
							oNewInstRef.Value.First.ElementValue.StringValue = oGenPar.Value.StringValue;
						}
					}

					// possibility for search - new in inst-hashlist
					_htInstanceParameterRefs.Add(oRefPar.Attributes.Id.StringValue, oNewInstRef);
					return(oNewInstRef);
				}
			}
			catch(System.Exception)
			{
				return(null);
			}
		}
		/// <summary>
		/// Lookup only, never creating an instance; needs SetBlob first because
		/// _htInstanceParameterRefs is created there.
		/// </summary>
		public ParameterInstanceRef_tType GetInstanceParameterRefFromParRefIdIfAvailable(string sRefParId)
		{
			if(sRefParId == null)
			{
				return(null);
			}

			// search in the table
			if(_htInstanceParameterRefs.ContainsKey(sRefParId))
			{
				return((ParameterInstanceRef_tType)_htInstanceParameterRefs[sRefParId]);
			}
			else
			{
				return(null);
			}
		}
		#endregion 

		#region Blob
		public ApplicationProgramInstance Blob
		{
			get {return(_blob);}
		}
		/// <summary>
		/// Adds CurrentSettings and DownloadedSettings only when missing, each with empty
		/// instance-ref containers. CurrentSettings takes sVersion as Id and ApplId as Name;
		/// DownloadedSettings takes sVersion as Id and a fixed placeholder Name, and gets no
		/// MemoryImage, so IsDownloadedDataAvailable is false for a new blob.
		/// </summary>
		public static void SetBlobDefaultValues(string sVersion, string ApplId, ApplicationProgramInstance blob)
		{
			if(blob._listCurrentSettingsType.Count == 0)
			{
				blob._listCurrentSettingsType.AddNewCurrentSettings();
				blob.CurrentSettings.First.Attributes.Id.Value = sVersion;
				blob.CurrentSettings.First.Attributes.Name.Value = ApplId;
				blob.CurrentSettings.First.Attributes.LastModified.Value = DateTime.Now;
				blob.CurrentSettings.First.Attributes.Description.Value = "Created by Generic PlugIn";
				// Empty containers let GetInstanceParameterRefFromRefPar append instances without
				// creating the container first.
				blob.CurrentSettings.First._listParameterInstanceRefs1Type.AddNewParameterInstanceRefs();
				blob.CurrentSettings.First._listComObjectInstanceRefs1Type.AddNewComObjectInstanceRefs();

			}
			if(blob._listDownloadedSettingsType.Count == 0)
			{
				blob._listDownloadedSettingsType.AddNewDownloadedSettings();
				blob.DownloadedSettings.First.Attributes.Id.Value = sVersion;
				blob.DownloadedSettings.First.Attributes.Name.Value = "invalid segment Info";
				blob.DownloadedSettings.First.Attributes.LastModified.Value = new DateTime(1, 1, 1, 0, 0, 0, 123);
				blob.DownloadedSettings.First.Attributes.LastDownload.Value = new DateTime(1, 1, 1, 0, 0, 0, 123);
				blob.DownloadedSettings.First._listParameterInstanceRefs2Type.AddNewParameterInstanceRefs();
				blob.DownloadedSettings.First._listComObjectInstanceRefs2Type.AddNewComObjectInstanceRefs();
			}
		}
		/// <summary>
		/// Stamps CurrentSettings with the current time and a fixed description before writing, so
		/// every save changes LastModified.
		/// </summary>
		public void SaveBlobDataToFile(string sFilename)
		{
			HelperLogging.LogInfoString("SaveBlobDataToFile = " + sFilename);
			XmlDocument doc = new XmlDocument();
			_blob.CurrentSettings.First.Attributes.LastModified.Value = DateTime.Now;
			_blob.CurrentSettings.First.Attributes.Description.Value = "Saved by Generic PlugIn";
			// A fresh XmlDocument has a null DocumentElement, and that is what is passed as the
			// parent here.
			_blob.Save(doc, doc.DocumentElement);
			doc.Save(sFilename);
		}
		public void LoadBlobDataFromFile(string sFilename)
		{
			HelperLogging.LogInfoString("LoadBlobDataFromFile = " + sFilename);

			// A missing file is ignored and the current blob stays in place.
			if(File.Exists(sFilename))
			{
				XmlDocument doc = new XmlDocument();
				// With no resolver the parser does not fetch external resources such as DTDs.
				doc.XmlResolver = null;
				doc.Load(sFilename);
				XmlElement oRootElm = (XmlElement)doc.ChildNodes[0];
				ApplicationProgramInstance blob = new ApplicationProgramInstance();
				blob.Load(oRootElm);
				// Goes through SetBlob so the instance index is rebuilt for the new blob.
				SetBlob(blob);
			}
		}
		public void ExportBlobDataToFile(string sFilename)
		{
		}
		public bool ImportBlobDataFromFile(string sFilename)
		{
			return(true);
		}
		#endregion

		#region Link with Cos & Group Ads
			/// <summary>
			/// Compares by Number only, so objects with different ref ids but the same number count
			/// as equal; both ids are logged on a match.
			/// </summary>
			public bool IsCoInList(ArrayList list, CommObject co)
			{
				HelperLogging.LogInfoString("IsCoInList called for co number = "+co.Number);
				for(int i=0; i<list.Count; i++)
				{
					CommObject lco = (CommObject)list[i];
					if(co.Number == lco.Number)
					{
						HelperLogging.LogInfoString("IsCoInList co found number = "+co.Number + ", ref1/ref2 = " +co.IdCoRef + " / " +lco.IdCoRef);
						return(true);
					}
				}
				return(false);
			}
		#endregion

		#region Language Support
		/// <summary>
		/// Rebuilds both language tables from _oLanguage. Any duplicate key makes Add throw, which
		/// is logged with the stack trace and rethrown as a plain Exception. If no plug-in texts
		/// result, the German or English standard table is copied in; bDefaultGerman is true when
		/// the requested language id starts with "de-".
		/// </summary>
		private void CreateLanguageHashtable(bool bDefaultGerman)
		{
			_htLanguageData = new Hashtable();
			_htLanguagePlugIn = new Hashtable();
			if(_oLanguage != null)
			{
				try
				{
					// fill hashtable for texts from EEPROM-Table
					for(int i=0; i<_oLanguage.Data.Count; i++)
					{
						Data2Type oData = _oLanguage.Data[i];
						// Empty Data values are skipped so GetLanguageString falls back to the
						// caller's default text.
						if(!oData.Attributes.Value.ValueIsEmpty)
						{
							_htLanguageData.Add(oData.Attributes.RefId.StringValue, oData.Attributes.Value.StringValue);
						}
						// fill hashtable for attribute texts for all classes in the xml file which have the attributes 
						for(int j=0; j<oData.Translation.Count; j++)
						{
							// Example: RefId p1 with AttributeName Text is stored under "p1-Text",
							// the key GetLanguageString builds.
							_htLanguageData.Add(oData.Attributes.RefId.StringValue + "-" + oData.Translation[j].Attributes.AttributeName.StringValue , oData.Translation[j].Attributes.Text.StringValue);
						}
					}
					// fill hashtable with texts from the PlugIn file
					for(int i=0; i<this._oLanguage.PlugInData.Count; i++)
					{
						PlugInDataType oData = this._oLanguage.PlugInData[i];
						// Plug-in texts are keyed by their default text, the same keys the
						// standard tables use.
						_htLanguagePlugIn.Add(oData.Attributes.DefaultText.StringValue, oData.Attributes.Text.StringValue);
					}
				}
				catch(Exception ex)
				{
					HelperLogging.LogErrorString("CreateLanguageHashtable: Error adding data to table -> " + ex.Message + ex.StackTrace);
					throw new Exception("CreateLanguageHashtable: Error adding data to table");
				}
			}
			// Also reached when _oLanguage is null, so a language-less program still gets standard
			// plug-in texts.
			if(_htLanguagePlugIn.Count == 0)
			{
				// should not be filled because no language plug in section is available - restore with default language
				if(bDefaultGerman)
				{
					LoadStandardPlugInStringsGerman();
				}
				else
				{
					LoadStandardPlugInStringsEnglish();
				}
			}
		}
		private void LoadStandardPlugInStringsGerman()
		{
			// Entries are copied one by one, so later changes to _htLanguagePlugIn leave the
			// standard table as it is.
			foreach( DictionaryEntry de in _htLanguagePlugInStandardGerman)
			{
				_htLanguagePlugIn.Add(de.Key, de.Value);
			}
		}
		private void LoadStandardPlugInStringsEnglish()
		{
			foreach( DictionaryEntry de in _htLanguagePlugInStandardEnglish)
			{
				_htLanguagePlugIn.Add(de.Key, de.Value);
			}
		}
		/// <summary>
		/// Returns the live table, not a copy; changes made by callers also affect later fallback
		/// loads.
		/// </summary>
		public Hashtable GetStandardPlugInTableEnglish()
		{
			return(this._htLanguagePlugInStandardEnglish);
		}
		public Hashtable GetStandardPlugInTableGerman()
		{
			return(this._htLanguagePlugInStandardGerman);
		}
		/// <summary>
		/// Fallback plug-in texts: the key is the lookup text passed to GetPlugInLanguageString,
		/// the value the display text. An ampersand marks the Windows Forms access-key letter. The
		/// German table uses the same keys so either can stand in for a missing language section.
		/// </summary>
		private void InitStandardPlugInTextEnglish()
		{
			_htLanguagePlugInStandardEnglish = new Hashtable();
			_htLanguagePlugInStandardEnglish.Add(@"Parameter Dialog Title", @"Parameter window");
			_htLanguagePlugInStandardEnglish.Add(@"OK Button", @"&OK");
			_htLanguagePlugInStandardEnglish.Add(@"Cancel Button", @"&Cancel");
			_htLanguagePlugInStandardEnglish.Add(@"File Menu", @"&File");
			_htLanguagePlugInStandardEnglish.Add(@"Export Menu", @"&Export");
			_htLanguagePlugInStandardEnglish.Add(@"Import Menu", @"&Import");
            _htLanguagePlugInStandardEnglish.Add(@"Help Menu", @"&Help");
            _htLanguagePlugInStandardEnglish.Add(@"Info Menu", @"&Info");
			_htLanguagePlugInStandardEnglish.Add(@"Close Menu", @"&Close");
			_htLanguagePlugInStandardEnglish.Add(@"Print Menu", @"&Print");
			_htLanguagePlugInStandardEnglish.Add(@"Printer Menu", @"&Printer");
			_htLanguagePlugInStandardEnglish.Add(@"Preview Menu", @"Pre&view");
			_htLanguagePlugInStandardEnglish.Add(@"Standard Menu", @"&Standard");
			_htLanguagePlugInStandardEnglish.Add(@"Open Menu", @"&Open");
            _htLanguagePlugInStandardEnglish.Add(@"Open last used", @"Open &last used");
			_htLanguagePlugInStandardEnglish.Add(@"Store Menu", @"&Save");
			_htLanguagePlugInStandardEnglish.Add(@"Reload Menu", @"&Reload");
			_htLanguagePlugInStandardEnglish.Add(@"Loading...", @"Loading...");
			_htLanguagePlugInStandardEnglish.Add(@"PrintPage", @"Page");
			_htLanguagePlugInStandardEnglish.Add(@"PrintDeviceInformation", @"Device info from project");
			_htLanguagePlugInStandardEnglish.Add(@"PrintPhysAddrText", @"Physical Address.");
			_htLanguagePlugInStandardEnglish.Add(@"PrintApplProgramText", @"Application program");
			_htLanguagePlugInStandardEnglish.Add(@"PrintCommObjectHeader", @"Communication Objects");
			_htLanguagePlugInStandardEnglish.Add(@"QuestionStoreChanges", @"Changes have to be stored first!");
			_htLanguagePlugInStandardEnglish.Add(@"QuestionStore", @"Store?");
			_htLanguagePlugInStandardEnglish.Add(@"XmlFileFilter", @"XML Files (*.xml)|*.xml");
			_htLanguagePlugInStandardEnglish.Add(@"XmlExportStoreFile", @"XML Export - save file");
			_htLanguagePlugInStandardEnglish.Add(@"XmlImportStoreFile", @"XML Import - load file");
			_htLanguagePlugInStandardEnglish.Add(@"ParameterIdNotValid", @"Parameter ID not valid");
			_htLanguagePlugInStandardEnglish.Add(@"QuestionOverwriteAllValues", @"Overwrite all values with imported values?");
            _htLanguagePlugInStandardEnglish.Add(@"QuestionAllValuesToStandard", @"Reset all values to standard values?");
			_htLanguagePlugInStandardEnglish.Add(@"Error", @"Error");
			_htLanguagePlugInStandardEnglish.Add(@"Attention", @"Attention");
			_htLanguagePlugInStandardEnglish.Add(@"Question", @"Question");
			_htLanguagePlugInStandardEnglish.Add(@"ID", @"ID");
			_htLanguagePlugInStandardEnglish.Add(@"Version", @"Version");
			_htLanguagePlugInStandardEnglish.Add(@"LastModif", @"LastModif");
			_htLanguagePlugInStandardEnglish.Add(@"Name", @"Name");
			_htLanguagePlugInStandardEnglish.Add(@"Value", @"Value");
			_htLanguagePlugInStandardEnglish.Add(@"ValueToBig", @"Value to big");
			_htLanguagePlugInStandardEnglish.Add(@"ValueTimeParameterNotValid", @"The value of a time parameter is not valid");
			_htLanguagePlugInStandardEnglish.Add(@"ValueNumberParameterNotValid", @"The value of a number parameter is not valid");
			_htLanguagePlugInStandardEnglish.Add(@"ValueSmallerAsMin", @"Value is smaller as the minimum value");
			_htLanguagePlugInStandardEnglish.Add(@"ValueSetToMin", @"Value will be set to minimum value");
			_htLanguagePlugInStandardEnglish.Add(@"ValueBiggerAsMax", @"Value is bigger as the maximum value");
			_htLanguagePlugInStandardEnglish.Add(@"ValueSetToMax", @"Value will be set to maximum value");
			_htLanguagePlugInStandardEnglish.Add(@"FileNotFound", @"File missing");
			_htLanguagePlugInStandardEnglish.Add(@"ApplicationNotCompatible", @"Incompatible application loaded");
			_htLanguagePlugInStandardEnglish.Add(@"HardwareTypeNotCompatible", @"Incompatible hardware device");
			_htLanguagePlugInStandardEnglish.Add(@"ErrorLoadingTables", @"Error during table loading");
			_htLanguagePlugInStandardEnglish.Add(@"UnexpectedDownloadState", @"Unexpected download state");
			_htLanguagePlugInStandardEnglish.Add(@"LengthOfApplicationProgramNotFound", @"Length of application segment not found in xml file");
			_htLanguagePlugInStandardEnglish.Add(@"ApplicationProgramPropNotReadable", @"The application program property 203 is not readable");
			_htLanguagePlugInStandardEnglish.Add(@"QuestionImportGroupAddresses", @"Import the group addresses also?");
			_htLanguagePlugInStandardEnglish.Add(@"AboutCopyRight", @"(c) 2007  Siemens AG Regensburg");
			_htLanguagePlugInStandardEnglish.Add(@"AboutLink", @"http://www.siemens.example/");
			// A regular (not verbatim) string, so \r\n becomes a real line break in the message.
			_htLanguagePlugInStandardEnglish.Add(@"ErrorConnectingGroupAddressToComObject", "Could not connect communication object to existing group address\r\nalready connected with another incompatible object");
			_htLanguagePlugInStandardEnglish.Add(@"Count", @"Count");
			_htLanguagePlugInStandardEnglish.Add(@"WrongDataInImportFile", @"Wrong data found in the import file");
			_htLanguagePlugInStandardEnglish.Add(@"ErrorSetAssociation", @"Error during set association");
			_htLanguagePlugInStandardEnglish.Add(@"ExportFailed", @"The export of data failed");
			_htLanguagePlugInStandardEnglish.Add(@"ImportFailed", @"The import of data failed");
			_htLanguagePlugInStandardEnglish.Add(@"ExportGroupAddressFailed", @"The export of the group address data failed");
			_htLanguagePlugInStandardEnglish.Add(@"ImportFileNotFound", @"Import file not found");
			_htLanguagePlugInStandardEnglish.Add(@"expected", @"expected");
			_htLanguagePlugInStandardEnglish.Add(@"found", @"found");
			_htLanguagePlugInStandardEnglish.Add(@"WrongManufacturerDataInImportFile", @"Wrong manufacturer data found in the import file");
			_htLanguagePlugInStandardEnglish.Add(@"WrongDeviceTypeInImportFile", @"Wrong device type data found in the import file");
			_htLanguagePlugInStandardEnglish.Add(@"WrongVersionInImportFile", @"Wrong version data found in the import file");
			_htLanguagePlugInStandardEnglish.Add(@"ErrorFindGroupAddress", @"Error during find group address");
			_htLanguagePlugInStandardEnglish.Add(@"ErrorFindCreateGroupAddress", @"Error during find or create group address");
			_htLanguagePlugInStandardEnglish.Add(@"WrongComObjDataFoundInImportFile", @"Wrong comm object data found in the import file");
			_htLanguagePlugInStandardEnglish.Add(@"GetComObjectDataFailed", @"GetComObject data failed");
			_htLanguagePlugInStandardEnglish.Add(@"GetComObjectGroupAddressStringFailed", @"Get communication object group address string failed");
			_htLanguagePlugInStandardEnglish.Add(@"CreatePagesFailed", @"Create pages failed");
			_htLanguagePlugInStandardEnglish.Add(@"SavingDataFailed", @"Saving data failed");
			_htLanguagePlugInStandardEnglish.Add(@"ChecksumMissing", @"Missing checksum in file!");
			_htLanguagePlugInStandardEnglish.Add(@"ChecksumError", @"Checksum error in file!");

			// Short keys for dialog button captions.
			_htLanguagePlugInStandardEnglish.Add(@"OK", @"OK");
			_htLanguagePlugInStandardEnglish.Add(@"Yes", @"Yes");
			_htLanguagePlugInStandardEnglish.Add(@"No", @"No");
			_htLanguagePlugInStandardEnglish.Add(@"Cancel", @"Cancel");
		}
		/// <summary>
		/// German counterpart of the English table above with the same set of keys.
		/// </summary>
		private void InitStandardPlugInTextGerman()
		{
			_htLanguagePlugInStandardGerman = new Hashtable();
			_htLanguagePlugInStandardGerman.Add(@"Parameter Dialog Title", @"Parameter Fenster");
			_htLanguagePlugInStandardGerman.Add(@"OK Button", @"&OK");
			_htLanguagePlugInStandardGerman.Add(@"Cancel Button", @"A&bbrechen");
			_htLanguagePlugInStandardGerman.Add(@"File Menu", @"&Datei");
			_htLanguagePlugInStandardGerman.Add(@"Export Menu", @"&Export");
			_htLanguagePlugInStandardGerman.Add(@"Import Menu", @"&Import");
            _htLanguagePlugInStandardGerman.Add(@"Help Menu", @"&Hilfe");
            _htLanguagePlugInStandardGerman.Add(@"Info Menu", @"&Info");
			_htLanguagePlugInStandardGerman.Add(@"Close Menu", @"&Schließen");
			_htLanguagePlugInStandardGerman.Add(@"Print Menu", @"&Drucken");
			_htLanguagePlugInStandardGerman.Add(@"Printer Menu", @"Druck&er");
			_htLanguagePlugInStandardGerman.Add(@"Preview Menu", @"&Vorschau");
			_htLanguagePlugInStandardGerman.Add(@"Standard Menu", @"&Standard");
			_htLanguagePlugInStandardGerman.Add(@"Open Menu", @"&Öffnen");
            _htLanguagePlugInStandardGerman.Add(@"Open last used", @"Zu&letzt geöffnet");
			_htLanguagePlugInStandardGerman.Add(@"Store Menu", @"&Speichern");
			_htLanguagePlugInStandardGerman.Add(@"Reload Menu", @"&Neu laden");
			_htLanguagePlugInStandardGerman.Add(@"Loading...", @"Lade...");
			_htLanguagePlugInStandardGerman.Add(@"PrintPage", @"Seite");
			_htLanguagePlugInStandardGerman.Add(@"PrintDeviceInformation", @"Geräte-Info vom Projekt");
			_htLanguagePlugInStandardGerman.Add(@"PrintPhysAddrText", @"Physikalische Adresse");
			_htLanguagePlugInStandardGerman.Add(@"PrintApplProgramText", @"Applikationsprogramm");
			_htLanguagePlugInStandardGerman.Add(@"PrintCommObjectHeader", @"Kommunikationsobjekte");
			_htLanguagePlugInStandardGerman.Add(@"QuestionStoreChanges", @"Änderungen müssen zuerst gespeichert werden");
			_htLanguagePlugInStandardGerman.Add(@"QuestionStore", @"Speichern?");
			_htLanguagePlugInStandardGerman.Add(@"XmlFileFilter", @"XML Dateien (*.xml)|*.xml");
			_htLanguagePlugInStandardGerman.Add(@"XmlExportStoreFile", @"XML Export - Datei speichern");
			_htLanguagePlugInStandardGerman.Add(@"XmlImportStoreFile", @"XML Import - Datei laden");
			_htLanguagePlugInStandardGerman.Add(@"ParameterIdNotValid", @"Parameter ID nicht gültig");
			_htLanguagePlugInStandardGerman.Add(@"QuestionOverwriteAllValues", @"Alle Werte mit den importierten Werten überschreiben?");
			_htLanguagePlugInStandardGerman.Add(@"QuestionAllValuesToStandard", @"Alle Werte auf die Standardwerte zurücksetzten?");
			_htLanguagePlugInStandardGerman.Add(@"Error", @"Fehler");
			_htLanguagePlugInStandardGerman.Add(@"Attention", @"Achtung");
			_htLanguagePlugInStandardGerman.Add(@"Question", @"Frage");
			_htLanguagePlugInStandardGerman.Add(@"ID", @"ID");
			_htLanguagePlugInStandardGerman.Add(@"Version", @"Version");
			_htLanguagePlugInStandardGerman.Add(@"LastModif", @"Datum");
			_htLanguagePlugInStandardGerman.Add(@"Name", @"Name");
			_htLanguagePlugInStandardGerman.Add(@"Value", @"Wert");
			_htLanguagePlugInStandardGerman.Add(@"ValueToBig", @"Wert zu groß");
			_htLanguagePlugInStandardGerman.Add(@"ValueTimeParameterNotValid", @"Der Wert eines Zeit-Parameters ist ungültig");
			_htLanguagePlugInStandardGerman.Add(@"ValueNumberParameterNotValid", @"Der Wert eines Zählwert-Parameters ist ungültig");
			_htLanguagePlugInStandardGerman.Add(@"ValueSmallerAsMin", @"Wert ist kleiner als Minimalwert");
			_htLanguagePlugInStandardGerman.Add(@"ValueSetToMin", @"Wert wird auf Minimalwert gesetzt");
			_htLanguagePlugInStandardGerman.Add(@"ValueBiggerAsMax", @"Wert ist größer als Maximalwert");
			_htLanguagePlugInStandardGerman.Add(@"ValueSetToMax", @"Wert wird auf Maximalwert gesetzt");
			_htLanguagePlugInStandardGerman.Add(@"FileNotFound", @"Datei nicht gefunden");
			_htLanguagePlugInStandardGerman.Add(@"ApplicationNotCompatible", @"Inkompatibles Programm geladen");
			_htLanguagePlugInStandardGerman.Add(@"HardwareTypeNotCompatible", @"Inkompatibles Gerät");
			_htLanguagePlugInStandardGerman.Add(@"ErrorLoadingTables", @"Fehler beim Laden der Tabellen");
			_htLanguagePlugInStandardGerman.Add(@"UnexpectedDownloadState", @"Unerwarteter Download Status");
			_htLanguagePlugInStandardGerman.Add(@"LengthOfApplicationProgramNotFound", @"Länge des Applikationsprogramms wurde im der XML- Datei nicht gefunden");
			_htLanguagePlugInStandardGerman.Add(@"ApplicationProgramPropNotReadable", @"Das Applikations Property 203 konnte nicht gelesen werden");
			_htLanguagePlugInStandardGerman.Add(@"QuestionImportGroupAddresses", @"Auch die Gruppenadressen importieren?");
			_htLanguagePlugInStandardGerman.Add(@"AboutCopyRight", @"(c) 2007  Siemens AG Regensburg");
			_htLanguagePlugInStandardGerman.Add(@"AboutLink", @"http://www.siemens.example/");
			// Regular string here too, so \r\n splits the message into two lines.
			_htLanguagePlugInStandardGerman.Add(@"ErrorConnectingGroupAddressToComObject", "Kommunikationsobjekt(e) konnte(n) nicht mit einer existierenden Gruppenadresse verbunden werden,\r\nweil diese schon mit einem inkompatiblen Objekt verbunden ist");
			_htLanguagePlugInStandardGerman.Add(@"Count", @"Anzahl");
			_htLanguagePlugInStandardGerman.Add(@"WrongDataInImportFile", @"Fehlerhafte Daten in der Import-Datei gefunden");
			_htLanguagePlugInStandardGerman.Add(@"ErrorSetAssociation", @"Fehler beim Verbinden des Objekts");
			_htLanguagePlugInStandardGerman.Add(@"ExportFailed", @"Der Daten-Export ist fehlgeschlagen");
			_htLanguagePlugInStandardGerman.Add(@"ImportFailed", @"Der Daten-Import ist fehlgeschlagen");
			_htLanguagePlugInStandardGerman.Add(@"ExportGroupAddressFailed", @"Der Export der Gruppenadressen ist fehlgeschlagen");
			_htLanguagePlugInStandardGerman.Add(@"ImportFileNotFound", @"Die Import-Datei wurde nicht gefunden");
			_htLanguagePlugInStandardGerman.Add(@"expected", @"erwartet");
			_htLanguagePlugInStandardGerman.Add(@"found", @"gefunden");
			_htLanguagePlugInStandardGerman.Add(@"WrongManufacturerDataInImportFile", @"Falscher Hersteller in der Import-Datei");
			_htLanguagePlugInStandardGerman.Add(@"WrongDeviceTypeInImportFile", @"Falscher Device-Typ in der Import-Datei");
			_htLanguagePlugInStandardGerman.Add(@"WrongVersionInImportFile", @"Falsche Version in der Import-Datei");
			_htLanguagePlugInStandardGerman.Add(@"ErrorFindGroupAddress", @"Fehler beim Gruppenadressen suchen");
			_htLanguagePlugInStandardGerman.Add(@"ErrorFindCreateGroupAddress", @"Fehler beim Gruppenadressen suchen/erzeugen");
			_htLanguagePlugInStandardGerman.Add(@"WrongComObjDataFoundInImportFile", @"Falsche Kommunikationsobjekt-Daten in der Import-Datei gefunden");
			_htLanguagePlugInStandardGerman.Add(@"GetComObjectDataFailed", @"GetComObject fehlgeschlagen");
			_htLanguagePlugInStandardGerman.Add(@"GetComObjectGroupAddressStringFailed", @"Holen der Gruppenadressen für ein Kommunikationsobjekt fehlgeschlagen");
			_htLanguagePlugInStandardGerman.Add(@"CreatePagesFailed", @"Create pages fehlgeschlagen");
			_htLanguagePlugInStandardGerman.Add(@"SavingDataFailed", @"Sichern der Daten fehlgeschlagen");
			_htLanguagePlugInStandardGerman.Add(@"ChecksumMissing", @"Die Checksumme der Datei konnte nicht gefunden werden!");
			_htLanguagePlugInStandardGerman.Add(@"ChecksumError", @"Die Checksumme der Datei ist ungültig!");

			_htLanguagePlugInStandardGerman.Add(@"OK", @"OK");
			_htLanguagePlugInStandardGerman.Add(@"Yes", @"Ja");
			_htLanguagePlugInStandardGerman.Add(@"No", @"Nein");
			_htLanguagePlugInStandardGerman.Add(@"Cancel", @"Abbrechen");
		}
		/// <summary>
		/// Looks up only the RefId-AttributeName form, never the bare RefId entries. Returns
		/// sDefaultText when no language is loaded, the table is empty or the key is missing;
		/// misses are logged only with bErrorLogging.
		/// </summary>
		public string GetLanguageString(string RefId, string AttributeName, string sDefaultText, bool bErrorLogging)
		{
			// first search for the text in the Hashtable
			string sOut=null;
			if(this._oLanguage != null && _htLanguageData.Count > 0)
			{
				// Example: RefId p1 and AttributeName Text read the key "p1-Text".
				sOut = (string)_htLanguageData[RefId + "-" + AttributeName];
				if(bErrorLogging && sOut == null)
				{
					HelperLogging.LogErrorString("translation for "+RefId + "-" + AttributeName + " not found");
				}
			}
			if(sOut != null)
			{
				return(sOut);
			}
			return(sDefaultText);
		}
        /// <summary>
        /// Before CreateLanguageHashtable has run the table is null and the search text itself is
        /// returned; a missing key is logged on every call and also returns the search text.
        /// </summary>
        public string GetPlugInLanguageString(string sSearchText)
        {
			// first search for the text in the Hashtable
			if(this._htLanguagePlugIn == null)
			{
				return(sSearchText);
			}

			string sOut = (string)_htLanguagePlugIn[sSearchText];
			if(sOut == null)
			{
				HelperLogging.LogErrorString("translation for PlugIn text not found: " + sSearchText);
				return(sSearchText);
			}
            return(sOut);
        }
		/// <summary>
		/// Same lookup, but bFound tells the caller whether a real table entry was used.
		/// </summary>
		public string GetPlugInLanguageString(string sSearchText, out bool bFound)
		{
			bFound = false;
			// first search for the text in the Hashtable
			if(_htLanguagePlugIn == null)
			{
				return(sSearchText);
			}

			string sOut = (string)_htLanguagePlugIn[sSearchText];
			if(sOut == null)
			{
				HelperLogging.LogErrorString("translation for PlugIn text not found: " + sSearchText);
				return(sSearchText);
			}
			bFound = true;
			return(sOut);
		}
		/// <summary>
		/// Makes sure the requested language is part of the program (loading it from a file if
		/// needed) and selects it, or a same-main-language variant, as _oLanguage. Otherwise it
		/// tries en-US the same way, then rebuilds the language tables. If neither is found
		/// _oLanguage keeps its previous value and only a message box appears.
		/// </summary>
		public void LoadAndGetLanguageOrDefaultLanguage(string sLanguage, string sPath, string sLanguageFileName)
		{
            LoadLanguageFileIfLanguageNotExist(sLanguage, sPath, sLanguageFileName);

			bool bMainLanguageAvailOnly; // normal (not exactly the same language was loaded)
			if(IsLanguageAvailable(sLanguage, out bMainLanguageAvailOnly))
			{
				if(bMainLanguageAvailOnly)
				{
					HelperLogging.LogErrorString("The exact language was not found, loading one of the main language id! (" + sLanguage + ")");
				}
				// Sub-language fallback is allowed here, matching the availability check just
				// made.
				this._oLanguage = GetLanguage(sLanguage, true);
			}
			else
			{
				// language is not available - get the english language (default one)
				HelperLogging.LogErrorString("No language (" + sLanguage + ") find at all, try to load the default language (en-US)!");

                // change fileName by the new language!
                string sFileNameCheck = sLanguageFileName.IndexOf("develop.xml") > 0 ? sLanguageFileName.Substring(0,sLanguageFileName.Length - 11):sLanguageFileName.Substring(0,sLanguageFileName.Length - "mm-ss.xml".Length);
                // The file name is taken to end in a five-character language id plus ".xml"; nine
                // characters are cut and "en-US.xml" appended, e.g. "app_de-DE.xml" becomes
                // "app_en-US.xml". Names containing "develop.xml" past the first character lose
                // eleven characters instead.
                sLanguageFileName = sFileNameCheck + "en-US.xml";
				// Loading en-US only happens when no en variant is already in the program.
				LoadLanguageFileIfLanguageNotExist("en-US", sPath, sLanguageFileName);
				if(IsLanguageAvailable("en-US", out bMainLanguageAvailOnly))
				{
					if(bMainLanguageAvailOnly)
					{
						HelperLogging.LogErrorString("The exact language was not found, loading one of the main language id! (en-US)");
					}
					_oLanguage = GetLanguage("en-US", true);
				}
				else
				{
					HelperLogging.LogErrorString("Neither the requested nor one of the default languages was found at all!!!");
					// No exception is raised; processing continues with whatever _oLanguage held
					// before.
					MessageBox.Show("Neither the requested nor one of the default languages was found at all!!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// The German standard texts are chosen when the requested id starts with "de-", even
			// if en-US was loaded instead.
			CreateLanguageHashtable( sLanguage.IndexOf("de-") == 0 );
		}
		/// <summary>
		/// Scans all languages once, sorting each into exact match, same two-letter prefix, or
		/// starting with "en"; later entries overwrite earlier ones in each bucket. Exact wins,
		/// then the prefix match if bSublangPossible, otherwise the English one or null. Example:
		/// asking de-CH with de-DE and en-US present returns de-DE.
		/// </summary>
		public LanguageType GetLanguage(string sLanguage, bool bSublangPossible)
		{
			LanguageType oLangGivenFound = null;
			LanguageType oLangMainLangFound = null;
			LanguageType oLangEnglish = null;  // fallback language

			if(this._applProg._listLanguagesType.Count == 0)
			{
				// Creates an empty Languages container so the checks below can read
				// Languages.First; this changes the program model as a side effect.
				this._applProg._listLanguagesType.AddNewLanguages();
			}

			// check all languages in xml file
			// normally we should check also against the app-xml->catalog-section (this part is ignored in this PlugIn)
			if(this._applProg.Languages != null && this._applProg.Languages.Count > 0 && this._applProg.Languages.First.Language != null)
			{
				for(int i=0; i < _applProg.Languages.First._listLanguageType.Count; i++)
				{
					// The prefix test below uses sLanguage.Substring(0,2), so sLanguage needs at
					// least two characters. Asking en-GB with only en-US present lands in the
					// prefix bucket, not the English one.
					if(_applProg.Languages.First.Language[i].Attributes.LanguageId.StringValue == sLanguage)
					{
						// default case
						oLangGivenFound = _applProg.Languages.First.Language[i];
					}
					else if(_applProg.Languages.First.Language[i].Attributes.LanguageId.StringValue.IndexOf(sLanguage.Substring(0,2)) == 0) // when de-CH is given search for de-DE
					{
						// possible fallback
						oLangMainLangFound = _applProg.Languages.First.Language[i];
					}
					else if(_applProg.Languages.First.Language[i].Attributes.LanguageId.StringValue.IndexOf("en") == 0) // only EN is allowed
					{
						// default fallback possible
						oLangEnglish = _applProg.Languages.First.Language[i];
					}
				}

				// default case
				if(oLangGivenFound != null)
				{
					return(oLangGivenFound);
				}
				// fallback mode possible (so it's really no exact match found!!!)
				if(oLangMainLangFound != null)
				{
					if(bSublangPossible)
					{
						return(oLangMainLangFound);
					}
				}
			}  // count -> 0
			// default fallback possible
			return(oLangEnglish);
		}
		/// <summary>
		/// True for an exact id match, or for a same-prefix match with bMainLangAvailOnly set.
		/// Example: "de-AT" with only "de-DE" present returns true and bMainLangAvailOnly = true.
		/// </summary>
		public bool IsLanguageAvailable(string sLanguage, out bool bMainLangAvailOnly)
		{
			bool bExactAvailable = false;
			bool bMainLangAvailable = false;
			bMainLangAvailOnly = false;

			if(this._applProg._listLanguagesType.Count == 0)
			{
				this._applProg._listLanguagesType.AddNewLanguages();
			}

			// check all languages in xml file
			// normally we should check also against the app-xml->catalog-section (this part is ignored in this PlugIn)
			if(this._applProg.Languages != null && this._applProg.Languages.Count > 0 && this._applProg.Languages.First.Language != null)
			{
				for(int i=0; i < _applProg.Languages.First.Language.Count; i++)
				{
					if(_applProg.Languages.First.Language[i].Attributes.LanguageId.StringValue == sLanguage)
					{
						bExactAvailable = true;
					}
					// check against same main language
					else if(_applProg.Languages.First.Language[i].Attributes.LanguageId.StringValue.IndexOf(sLanguage.Substring(0,2)) == 0)
					{
						bMainLangAvailable = true;
					}
				}
				// An exact match wins even if a same-prefix language was also seen.
				if(bExactAvailable)
				{
					return(true);
				}
				if(bMainLangAvailable)
				{
					bMainLangAvailOnly = true;
					return(true);
				}
			}  // count -> 0
			return(false);
		}
        /// <summary>
        /// No file is read when the exact language is already in the program.
        /// </summary>
        private void LoadLanguageFileIfLanguageNotExist(string sLanguage, string sPath, string sLanguageFileName)
        {
            bool bMainLangAvailOnly;
            if(!IsLanguageAvailable(sLanguage, out bMainLangAvailOnly))
            {
                // Nothing matches at all, so files of other sub-languages may be tried too.
                LoadLanguageFileToApplObject(sLanguage, sPath, sLanguageFileName, true);
            }
            else if(bMainLangAvailOnly)
            {
                // Only the main language matches, so just the exact file is tried.
                LoadLanguageFileToApplObject(sLanguage, sPath, sLanguageFileName, false);
            }
        }
        /// <summary>
        /// Parses the document as a separate ApplicationProgram and accepts it only if its first
        /// Language has id sLanguage. That Language is moved into _applProg, so later
        /// IsLanguageAvailable and GetLanguage calls see it. Other languages in the file are
        /// ignored; any exception is logged and gives false.
        /// </summary>
        private bool CheckLanguageAttributesInFileAndLoadToApplObject(string sLanguage, XmlDocument docLanguage)
        {
            try
            {
                ApplicationProgram progLanguage = new ApplicationProgram();
                progLanguage.Load(XmlLib.Utils.GetRootElement(docLanguage));

                // we only want the sLanguage file
                if(progLanguage._listLanguagesType.Count == 0 || progLanguage.Languages.First._listLanguageType.Count == 0 ||
					progLanguage.Languages.First.Language.First.Attributes.LanguageId.StringValue != sLanguage)
                {
                    XmlLib.HelperLogging.LogErrorString(@"Invalid language file for - " + sLanguage);
                    if(progLanguage._listLanguagesType.Count > 0)
                    {
                        if(progLanguage.Languages.First._listLanguageType.Count > 0)
                        {
                            XmlLib.HelperLogging.LogErrorString(@"   Language expected = " + sLanguage + ", Language found = " + progLanguage.Languages.First.Language.First.Attributes.LanguageId.StringValue);
                        }
                        else
                        {
                            XmlLib.HelperLogging.LogErrorString(@"   No language part found in the file!");
                        }
                    }
                    else
                    {
                        XmlLib.HelperLogging.LogErrorString(@"   No languages part found in the file!");
                    }
                    return(false);
                }

                // add to my language list (real object model) after converting
                if(_applProg._listLanguagesType.Count == 0)
			    {
				    _applProg._listLanguagesType.AddNewLanguages();
			    }
                LanguageType toBeMoved = progLanguage.Languages.First.Language.First;
                // Detached first so the element belongs to only one list when appended below.
                progLanguage.Languages.First.Language.DeleteFromList(progLanguage.Languages.First.Language.First);
                _applProg.Languages.First._listLanguageType.Add(toBeMoved);
                return(true);
            }
            catch(System.Exception exc)
            {
                XmlLib.HelperLogging.LogErrorString(exc.Message + exc.StackTrace);
				return(false);
			}
        }
		/// <summary>
		/// Tries the exact file in sPath first: it must exist, pass HelperStatic.CheckFileChecksum,
		/// report a schema version, convert through XmlDocumentConverter and contain sLanguage.
		/// When that fails and bLoadMainIfNoExactAvail is set, files sharing the name up to the
		/// main-language part are tried one by one. A converter returning null ends the search with
		/// false at once.
		/// </summary>
		private bool LoadLanguageFileToApplObject(string sLanguage, string sPath, string sLanguageFileName, bool bLoadMainIfNoExactAvail)
		{
            uint uiMajor;
            uint uiMinor;

			HelperLogging.LogInfoString("Load language from external file into application object started, search for: " + sLanguage);

			#region exact language file
			if(File.Exists(System.IO.Path.Combine(sPath, sLanguageFileName)))
			{
				// A file failing the checksum is skipped without logging, and the search continues
				// with the fallback part.
				if(HelperStatic.CheckFileChecksum(System.IO.Path.Combine(sPath, sLanguageFileName)))
				{
					HelperLogging.LogInfoString("Load exact language file: " + sLanguageFileName);
					XmlDocument oXmlDoc = new XmlDocument();
					oXmlDoc.XmlResolver = null;
					oXmlDoc.Load(System.IO.Path.Combine(sPath, sLanguageFileName));
                    // Only a document whose schema version can be read is converted and checked.
                    if(XmlLib.Helper.GetSchemaVersion(oXmlDoc, @"ApplicationProgram", GenericPlugIn.ReadAndConvertXmlFile.SchemaVersionExpected, out uiMajor, out uiMinor))
                    {
						oXmlDoc = XmlDocumentConverter.ConvertXmlLanguageFile(uiMajor, uiMinor, oXmlDoc);
						if(oXmlDoc == null)
						{
							return(false);
						}
                        if(CheckLanguageAttributesInFileAndLoadToApplObject(sLanguage, oXmlDoc))
                        {
                            return(true);
                        }
                    }
                }
			}
			#endregion exact language file

            #region undefined language file
            if(bLoadMainIfNoExactAvail)
            {
                // Six characters (the two-letter sub-language plus ".xml") are cut off, e.g.
                // "app_de-CH.xml" gives the pattern "app_de-*.xml", which also matches the exact
                // file again.
                HelperLogging.LogInfoString("Try to load a language from that country code");
                
                // Use different language and check it
                string sFileNameCheck = sLanguageFileName.Substring(0, sLanguageFileName.Length - "ss.xml".Length);
                
                // An empty sPath means the name is relative to the working directory; it is turned
                // into that directory's full path for DirectoryInfo.
                if(sPath.Length == 0)
                {
                    sPath = Path.Combine(sPath, sLanguageFileName);
                    sPath = Path.GetFullPath(sPath); //full path also with backslash
                    sPath = Path.GetDirectoryName(sPath);
                }
                
                DirectoryInfo dirInfo = new DirectoryInfo(sPath);
                // Files are tried in the order GetFiles returns them; the first accepted one ends
                // the search.
                FileInfo[] fiArray = dirInfo.GetFiles(sFileNameCheck+"*.xml");
                foreach(FileInfo fi in fiArray)
                {
                    string sFileComplCheck = fi.Name;
                    if(File.Exists(System.IO.Path.Combine(sPath, sFileComplCheck)) && HelperStatic.CheckFileChecksum(System.IO.Path.Combine(sPath, sFileComplCheck)))
                    {
                        XmlDocument oXmlDoc = new XmlDocument();
                        oXmlDoc.XmlResolver = null;
                        oXmlDoc.Load(System.IO.Path.Combine(sPath, sFileComplCheck));

                        if(XmlLib.Helper.GetSchemaVersion(oXmlDoc, @"ApplicationProgram", GenericPlugIn.ReadAndConvertXmlFile.SchemaVersionExpected, out uiMajor, out uiMinor))
                        {
                            oXmlDoc = XmlDocumentConverter.ConvertXmlLanguageFile(uiMajor, uiMinor, oXmlDoc);
                            if(oXmlDoc == null)
							{
								return(false);
							}
							if(CheckLanguageAttributesInFileAndLoadToApplObject(sLanguage, oXmlDoc))
                            {
                                return(true);
                            }
                        }

                        // check for the correct language attribute given in the filename
                        sLanguage = sFileComplCheck.Substring(sFileComplCheck.Length-9, 5);
                        // Second attempt uses the five characters before ".xml" as language id,
                        // e.g. "app_de-DE.xml" gives "de-DE", so a sibling sub-language is
                        // accepted under its own id; the name needs at least nine characters.
                        if(CheckLanguageAttributesInFileAndLoadToApplObject(sLanguage, oXmlDoc))
                        {
                            HelperLogging.LogInfoString("Loaded language from file: " + sFileComplCheck);
                            return(true);
                        }
                    }
                }
            }
            #endregion undefined language file
			return(false);
		}
        #endregion

		#region Enterprise stuff
        /// <summary>
        /// Loads an assembly and creates className in a namespace named after the assembly file,
        /// e.g. "Tools.dll" with "Calc" creates "Tools.Calc". Created objects are cached in the
        /// static ClassCache, so later calls with the same pair return the same instance; failures
        /// are not cached and are retried. Null or empty arguments return null.
        /// </summary>
        public object CreateClass( string assemblyPath, string className )
        {
            if ( assemblyPath == null || assemblyPath.Length == 0 || className == null || className.Length == 0 )
            {
                return(null);
            }
            // The cache key uses the path exactly as given, so a relative and an absolute path to
            // one file create separate objects.
            string cacheId = assemblyPath + "_" + className;
            if ( ClassCache.ContainsKey( cacheId ) )
            {
                return(ClassCache[ cacheId ]);
            }
            try
            {
                Assembly asm;

                if (File.Exists (assemblyPath))
                {
                    // file exists. globally qualified path provided
                    // no baggage folder relative path
                    asm = System.Reflection.Assembly.LoadFrom(assemblyPath);
                }
                else
                {
                    // assume file is placed in baggage folder, construct absolute path
                    string loadFrom = Path.Combine(_baggagePath, assemblyPath);
                    asm = System.Reflection.Assembly.LoadFrom(loadFrom);
                }
                
                string ns = Path.GetFileNameWithoutExtension( assemblyPath);
                // CreateInstance returns null when no such type exists, which is logged below.
                object classObj = asm.CreateInstance(ns + "." + className);
                if ( classObj == null )
                {
                    XmlLib.HelperLogging.LogErrorString( "unable to load or create " + assemblyPath + " - " + className );
                    return(null);
                }
                // Only successfully created objects enter the cache.
                ClassCache.Add( cacheId, classObj);
                return(classObj);
            }
            catch (Exception e)
            {
                XmlLib.HelperLogging.LogErrorString("unable to load or create " + assemblyPath + " - " + className + " - ex: " + e.Message);
            }
            return(null);
        }
		#endregion

		#region Convert Parameter To System Number
		/// <summary>
		/// Create an Array with numbers from comma seperated address list
		/// </summary>
        protected uint[] GetUnsignedNumbers(string parameter, HelperApplicationProgram helperApplProg)
		{
			// Each comma-separated item is either "value=N" (any letter case) parsed as the
			// number, or a parameter id whose active instance value is parsed. Example:
			// "value=5,pA" with pA set to 12 gives {5, 12}. Spaces are not trimmed, so " value=5"
			// is treated as a parameter id.
			if(parameter.Length == 0)
			{
				return(null);
			}

			// create an array with string values
			string [] naValues = parameter.Split(',');
			if(naValues.Length == 0)
			{
				return(null);
			}

			// create the result array
			uint [] naRetValues = new uint[naValues.Length];
			uint nIndex = 0;
			foreach(string sValue in naValues)
			{
				try
				{
					// check and handle for direct value
					if(sValue.ToLower().IndexOf("value=")==0)
					{
						// value is directly given
						uint uiDirectValue = uint.Parse(sValue.Substring(6), System.Globalization.CultureInfo.InvariantCulture);
						// Substring(6) skips the six characters of "value=".
						naRetValues[nIndex++] = uiDirectValue;
					}
					else
					{
                        // search for instance and value
						ParameterInstanceRef_tType oInstRef = helperApplProg.GetActiveParameterInstanceFromParameterId(sValue, true);
						if(oInstRef == null)
						{
							XmlLib.HelperLogging.LogErrorString(@"No Parameter instance found for: " + sValue);
							naRetValues[nIndex++] = 0;
						}
						else
						{
							// Parsed with invariant culture; a failure is caught below and leaves
							// 0 at this position, so the array length always equals the item
							// count.
							uint uiValue = uint.Parse(oInstRef.Value.First.ElementValue.StringValue, System.Globalization.CultureInfo.InvariantCulture);
						
							naRetValues[nIndex++] = uiValue;
						}
					}
				}
				catch(Exception)
				{
					XmlLib.HelperLogging.LogErrorString(@"Parsing parameter value into UInt32 failed for: " + sValue);
					naRetValues[nIndex++] = 0;
				}
			}
			return(naRetValues);
		}
        /// <summary>
        /// Same parsing as GetUnsignedNumbers but into int, so negative items such as "value=-3"
        /// are accepted; failures and missing instances also give 0.
        /// </summary>
        protected int[] GetSignedNumbers(string parameter, HelperApplicationProgram helperApplProg)
		{
			if(parameter.Length == 0)
			{
				return(null);
			}

			// create an array with string values
			string [] naValues = parameter.Split(',');
			if(naValues.Length == 0)
			{
				return(null);
			}

			// create the result array
			int [] naRetValues = new int[naValues.Length];
			uint nIndex = 0;
			foreach(string sValue in naValues)
			{
				try
				{
					// check and handle for direct value
					if(sValue.ToLower().IndexOf("value=")==0)
					{
						// value is directly given
						int nDirectValue = int.Parse(sValue.Substring(6), System.Globalization.CultureInfo.InvariantCulture);
						naRetValues[nIndex++] = nDirectValue;
					}
					else
					{
                        // search for instance and value
						ParameterInstanceRef_tType oInstRef = helperApplProg.GetActiveParameterInstanceFromParameterId(sValue, true);
						if(oInstRef == null)
						{
							XmlLib.HelperLogging.LogErrorString(@"No Parameter instance found for: " + sValue);
							naRetValues[nIndex++] = 0;
						}
						else
						{
							int nValue = int.Parse(oInstRef.Value.First.ElementValue.StringValue, System.Globalization.CultureInfo.InvariantCulture);
							naRetValues[nIndex++] = nValue;
						}
					}
				}
				catch(Exception)
				{
					XmlLib.HelperLogging.LogErrorString(@"Parsing parameter value into Int32 failed for: " + sValue);
					naRetValues[nIndex++] = 0;
				}
			}
			return(naRetValues);
		}
		/// <summary>
		/// Returns the items as text joined by commas without parsing, using this helper's own
		/// lookup, and only for parameter ids. Example: "value=ab,pA" gives "ab," followed by pA's
		/// value; a missing instance or an error gives "0" at that position.
		/// </summary>
		public string GetValuesFromListOfParameterRefIdString(string parameter)
		{
			if(parameter.Length == 0)
			{
				return("");
			}

			// create an array with string values
			string [] naValues = parameter.Split(',');
			if(naValues.Length == 0)
			{
				return("");
			}

			// create the result array
			string sRetValues = "";
			foreach(string sValue in naValues)
			{
				try
				{
					// check and handle for direct value
					if(sValue.ToLower().IndexOf("value=")==0)
					{
						// value is directly given
						sRetValues = sRetValues + (sRetValues.Length>0?",":"") + sValue.Substring(6);
					}
					else
					{
                        // search for instance and value
						ParameterInstanceRef_tType oInstRef = GetActiveParameterInstanceFromParameterId(sValue, true);
						if(oInstRef == null)
						{
							XmlLib.HelperLogging.LogErrorString(@"No Parameter instance found for: " + sValue);
							sRetValues = sRetValues + (sRetValues.Length>0?",":"") + "0";
						}
						else
						{
							sRetValues = sRetValues + (sRetValues.Length>0?",":"") + oInstRef.Value.First.ElementValue.StringValue;
						}
					}
				}
				catch(Exception)
				{
					sRetValues = sRetValues + (sRetValues.Length>0?",":"") + "0";
					XmlLib.HelperLogging.LogErrorString(@"Error getting parameter instance value for: " + sValue);
				}
			}
			return(sRetValues);
		}
		#endregion

		#region Link Addresses
        // creates hashtable with starting address of all segments
        private void CreateSegmentStartAddressesHashtable()
        {
            // init hash table
            _segmentStartAddresses = new Hashtable();
            // Start values come from each segment's Address via GetHexDecUintValueFromString.
            // Without segments the method returns before "GlobalVariable" is added, so that id
            // then logs an error but still gives 0.
            _bCodeSegmentsAvailable = false;
            if(_applProg.Static.First.CodeSegments.Count == 0 || _applProg.Static.First.CodeSegments.First == null)
            {
                return;
            }
            _bCodeSegmentsAvailable = true;
            CodeSegmentTypeList segmList = _applProg.Static.First.CodeSegments.First.CodeSegment;
            for(int i = 0; i < segmList.Count; i++)
			{
                // A duplicate segment Id, or one already named GlobalVariable, makes Add throw
                // inside the constructor.
                _segmentStartAddresses.Add(segmList[i].Attributes.Id.StringValue, XmlLib.Helper.GetHexDecUintValueFromString(segmList[i].Attributes.Address.Value));
            }

            // special treatment for id "GlobalVariable" with ID = "0x00000000"
            _segmentStartAddresses.Add(@"GlobalVariable", 0u);
        }
        /// <summary>
        /// Unknown ids are logged and give 0, the same as a segment starting at address 0.
        /// </summary>
        public uint GetSegmentStartAddressFromApplProgById(string sId)
        {
            if(_segmentStartAddresses.Contains(sId))
            {
                return((uint)_segmentStartAddresses[sId]);
            }
            else
            {
                XmlLib.HelperLogging.LogErrorString("GetSegmentStartAddressFromApplProgById: Segment with ID not found! ID=" + sId);
            }
            return(0);
        }
        /// <summary>
        /// The count read here is the same list the index-based getters below range over.
        /// </summary>
        public uint GetSegmentCountFromApplProg()
        {
            if(_bCodeSegmentsAvailable)
            {
                return((uint)_applProg.Static.First.CodeSegments.First.CodeSegment.Count);
            }
            return(0);
        }
        /// <summary>
        /// Re-parses the Address on each call instead of using the table; an index outside the list
        /// logs and returns 0.
        /// </summary>
        public uint GetSegmentStartAddressFromApplProgByIndex(ushort nIndex)
        {
            if(_bCodeSegmentsAvailable &&
				_applProg.Static.First.CodeSegments.First.CodeSegment.Count > nIndex)
			{
                return(XmlLib.Helper.GetHexDecUintValueFromString(_applProg.Static.First.CodeSegments.First.CodeSegment[nIndex].Attributes.Address.Value));
			}
            else
            {
                XmlLib.HelperLogging.LogErrorString("GetSegmentStartAddressFromApplProgById: Segment with index not found! Index=" + nIndex);
            }
            return(0);
        }
        /// <summary>
        /// A missing or empty AllocLength gives 0 without logging; only a bad index is logged.
        /// </summary>
        public uint GetSegmentLengthFromApplProgByIndex(ushort nIndex)
        {
            if(_bCodeSegmentsAvailable &&
				_applProg.Static.First.CodeSegments.First.CodeSegment.Count > nIndex)
            {
                if(_applProg.Static.First.CodeSegments.First.CodeSegment[nIndex].Attributes.AllocLength != null &&
                   !_applProg.Static.First.CodeSegments.First.CodeSegment[nIndex].Attributes.AllocLength.ValueIsEmpty)
                {
                    return(XmlLib.Helper.GetHexDecUintValueFromString(_applProg.Static.First.CodeSegments.First.CodeSegment[nIndex].Attributes.AllocLength.Value));
                }
				return(0);
            }
            else
            {
                XmlLib.HelperLogging.LogErrorString(@"GetSegmentLengthFromApplProgByIndex: Segment with index not found! Index=" + nIndex);
            }
            return(0);
        }
		/// <summary>
		/// Largest AllocLength over all segments, 0 if none has one. Example: lengths 0x100, none
		/// and 0x80 give 0x100.
		/// </summary>
		public uint GetMaxSegmentLengthFromApplProg()
		{
			uint nMaxLen=0;
			for(UInt16 i=0; i<GetSegmentCountFromApplProg(); i++)
			{
				if(GetSegmentLengthFromApplProgByIndex(i) > nMaxLen)
				{
                    nMaxLen = GetSegmentLengthFromApplProgByIndex(i);
                    XmlLib.HelperLogging.LogInfoString(@"GetMaxSegmentLengthFromApplProg: AllocLength found - " + nMaxLen);
				}
			}
            if(nMaxLen == 0)
            {
                XmlLib.HelperLogging.LogErrorString(@"GetMaxSegmentLengthFromApplProg: AllocLength NOT available!!!");
            }
			return(nMaxLen);
		}
        /// <summary>
        /// Returns true with the first segment's UseRelDownloadSubThisOffset value; later segments
        /// carrying the attribute are only logged and do not change nOffset. nOffset stays 0 when
        /// none is found.
        /// </summary>
        public bool GetSegmentRelativeDownloadOffsetFromApplProg(out uint nOffset)
        {
            nOffset = 0;
            bool bFound = false;
            if(_bCodeSegmentsAvailable)
            {
                for(int i = 0; i < _applProg.Static.First.CodeSegments.First.CodeSegment.Count; i++)
                {
                    if(_applProg.Static.First.CodeSegments.First.CodeSegment[i].Attributes.UseRelDownloadSubThisOffset != null &&
                        !_applProg.Static.First.CodeSegments.First.CodeSegment[i].Attributes.UseRelDownloadSubThisOffset.ValueIsEmpty)
                    {
                        if(bFound)
                        {
                            XmlLib.HelperLogging.LogErrorString(@"GetSegmentRelativeDownloadOffset: XML-UseRelDownloadSubThisOffset more than one time given in segment - " + i);
                        }
                        else
                        {
                            XmlLib.HelperLogging.LogInfoString(@"GetSegmentRelativeDownloadOffset: XML-UseRelDownloadSubThisOffset found - " + _applProg.Static.First.CodeSegments.First.CodeSegment[i].Attributes.UseRelDownloadSubThisOffset.StringValue);
							// Parsed the same way as the segment addresses.
							nOffset = XmlLib.Helper.GetHexDecUintValueFromString(_applProg.Static.First.CodeSegments.First.CodeSegment[i].Attributes.UseRelDownloadSubThisOffset.Value);
                            bFound = true;
                        }
                    }
                }
			}
			if(!bFound)
            {
                XmlLib.HelperLogging.LogInfoString(@"GetSegmentRelativeDownloadOffset: XML-UseRelDownloadSubThisOffset NOT found at all!");
            }
            return(bFound);
        }
		#endregion

		#region Memory
		/// <summary>
		/// Clears the image then writes every parameter default via SetMemory(GenericParameter),
		/// which skips zero addresses itself. The minimum address is not recomputed, so indexes
		/// stay based on the constructor's value.
		/// </summary>
		public void MemoryLoadDefaultValues()
		{
			_memoryImage.Clear();

			foreach( DictionaryEntry de in _htParameters)
			{
				GenericParameter oPar = (GenericParameter)de.Value;
				SetMemory(oPar);
			}
		}
		public uint MemoryGetFirstAddr()
		{
			return(_memoryImage.FirstAddress);
		}
		public uint MemoryGetLastAddr()
		{
			return(_memoryImage.LastAddress);
		}
		/// <summary>
		/// Returns what the image exposes; index = absolute address minus
		/// GetMinimumMemoryAddressInMap.
		/// </summary>
		public byte[] MemoryGetImage()
		{
			return(_memoryImage.GetImage);
		}
		public byte[] MemoryGetImageMask()
		{
			return(_memoryImage.GetImageMask);
		}
		public void MemoryStartUpdate()
		{
			_memoryImage.StartUpdate();
		}
		public void MemoryEndUpdate()
		{
			_memoryImage.EndUpdate();
		}

        /// <summary>
        /// Packs objectId into the upper bits: objectId 3 and propId 5 give (3 &lt;&lt; 16) + 5 =
        /// 196613. Keys stay distinct only while propId is below 65536.
        /// </summary>
        private static uint GetPropKey(uint objectId, uint propId)
        {
			return((objectId<<16)+propId);
        }

        /// <summary>
        /// The first call for a pair creates its PropertyObject; later calls pass their data to
        /// that object's AddPropertyData.
        /// </summary>
        public void SetProperty(uint objectId, uint propertyId, uint index, byte[] data)
        {
			if(_htPropertyImage.ContainsKey(GetPropKey(objectId, propertyId)))
			{
				PropertyObject oPropOld = (PropertyObject)_htPropertyImage[GetPropKey(objectId, propertyId)];
				oPropOld.AddPropertyData(objectId, propertyId, index, data);
			}
			else
			{
				_htPropertyImage.Add(GetPropKey(objectId, propertyId), new PropertyObject(objectId, propertyId, index, data));
			}
        }

		/// <summary>
		/// Addresses below the minimum are ignored; otherwise the image index is the address minus
		/// the minimum. Example: 0x4012 with minimum 0x4010 locks from index 2.
		/// </summary>
		public void LockMemoryAddress(uint nAddress, byte nSizeInByte)
		{
			if(nAddress >= _nMinimumMemoryAddress)
			{
				_memoryImage.LockMemory(nAddress - _nMinimumMemoryAddress, nSizeInByte);
			}
		}
        /// <summary>
        /// Resolves instance, ref, parameter and type, computes the absolute address and locks
        /// Size/8 bytes, e.g. a 16-bit type locks 2 bytes.
        /// </summary>
        public void LockMemoryAddress(ParameterInstanceRef_tType oInstParRef)
        {
            ParameterRef_tType oRefPar = GetParameterRefFromRefId(oInstParRef.Attributes.RefId.StringValue);
            GenericParameter oGenPar = GetParameterFromId(oRefPar.Attributes.RefId.Value);
            ParameterTypeType oParType = GetParameterType(oGenPar.ParameterType.Value);
            
            uint nAddress = GetParamMemoryOffsetFromParamRefId(oInstParRef.Attributes.RefId.StringValue);
            nAddress += GetSegmentStartAddressFromApplProgById(GetParamMemorySegmentIdFromParamRefId(oInstParRef.Attributes.RefId.StringValue));
            // A zero absolute address locks nothing.
            if(nAddress > 0)
            {
                ushort bits = ushort.Parse(GetParamSizeFromParamType(oParType));

                LockMemoryAddress(nAddress, (byte)(bits/8));
            }
        }
		/// <summary>
		/// Every SetMemory overload with an address rebases it to an image index and drops writes
		/// below the minimum without notice; byte order and encoding are left to the image.
		/// </summary>
		public void SetMemory(uint nAddress, byte[] naValue, byte nSizeInByte)
		{
			if(nAddress >= _nMinimumMemoryAddress)
			{
				_memoryImage.SetMemoryValue(nAddress - _nMinimumMemoryAddress, naValue, nSizeInByte);
			}
		}
		public void SetMemory(uint nAddress, string sValue, bool bIsText, byte nSizeInByte)
		{
			if(nAddress >= _nMinimumMemoryAddress)
			{
				_memoryImage.SetMemoryValue(nAddress - _nMinimumMemoryAddress, sValue, bIsText, nSizeInByte);
			}
		}
		public void SetMemory(uint nAddress, uint dwValue, bool swapTheBytes)
		{
			if(nAddress >= _nMinimumMemoryAddress)
			{
				_memoryImage.SetMemoryValue(nAddress - _nMinimumMemoryAddress, dwValue, swapTheBytes);
			}
		}
		public void SetMemory(uint nAddress, ushort wValue, bool swapTheBytes)
		{
			if(nAddress >= _nMinimumMemoryAddress)
			{
				_memoryImage.SetMemoryValue(nAddress - _nMinimumMemoryAddress, wValue, swapTheBytes);
			}
		}
		public void SetMemory(uint nAddress, byte nValue)
		{
			if(nAddress >= _nMinimumMemoryAddress)
			{
				_memoryImage.SetMemoryValue(nAddress - _nMinimumMemoryAddress, nValue);
			}
		}
		public void SetMemory(uint nAddress, float fValue, bool bEibFloat, bool swapTheBytes)
		{
			if(nAddress >= _nMinimumMemoryAddress)
			{
				_memoryImage.SetMemoryValue(nAddress - _nMinimumMemoryAddress, fValue, bEibFloat, swapTheBytes);
			}
		}

		/// <summary>
		/// Writes one instance's current value into the image. If the ref has
		/// DownloadIfParameterRefId, the value is protected when that ref's current value is 0; the
		/// parameter's own DownloadIfParameterRefIdValueNotZero then takes over, but only while the
		/// ref attribute is present. Protected values are written and then locked.
		/// </summary>
		public void SetMemory(ParameterInstanceRef_tType oInstParRef)
		{
            bool bIsProtected = false;
            bool bIsExcludeAlways = false;
			ParameterTypeType oParType = null;

			ParameterRef_tType oRefPar = GetParameterRefFromRefId(oInstParRef.Attributes.RefId.StringValue);
            if(oRefPar != null)
            {
                if(oRefPar.Attributes.DownloadIfParameterRefId.StringValue.Length > 0)
                {
                    // IsCurrentValueFromParameterRefEqualZero compares the enum-converted instance
                    // value with "0".
                    bIsProtected = IsCurrentValueFromParameterRefEqualZero(oRefPar.Attributes.DownloadIfParameterRefId.StringValue);
                    bIsExcludeAlways = true;
                }
                GenericParameter oGenPar = GetParameterFromId(oRefPar.Attributes.RefId.Value);
                if(oGenPar != null)
                {
                    if(bIsExcludeAlways && oGenPar.DownloadIfParameterRefIdValueNotZero.Length > 0)
                    {
                        // The parameter-level condition replaces the ref-level result instead of
                        // combining with it.
                        bIsProtected = IsCurrentValueFromParameterRefEqualZero(oGenPar.DownloadIfParameterRefIdValueNotZero);
                    }
				    oParType = GetParameterType(oGenPar.ParameterType.Value);
				}
            }
			uint nAddress = GetParamMemoryOffsetFromParamRefId(oInstParRef.Attributes.RefId.StringValue);
            nAddress += GetSegmentStartAddressFromApplProgById(GetParamMemorySegmentIdFromParamRefId(oInstParRef.Attributes.RefId.StringValue));
			// The value sits in a one-element array for the HexToDez overload; saValues[0] is read
			// again afterwards.
			string[] saValues = new string[] { oInstParRef.Value.First.ElementValue.StringValue };
			if(saValues[0].StartsWith("0x"))
			{
				saValues[0] = saValues[0].Substring(2);
				ControlObject.HexToDez(saValues);
			}
			byte nSize;
			// A zero absolute address means no memory location, so nothing is written or locked.
			if(nAddress > 0)
			{
				SetMemoryToValueGiven(nAddress, oParType, saValues[0], false, out nSize);
                // nSize is 0 for unknown type kinds, so such values are never locked.
                if(bIsProtected && nSize > 0)
                {
                    LockMemoryAddress(nAddress, nSize);
                }
			}
		}

        /// <summary>
        /// Writes value at nAddress according to the type kind and bit size, reporting the byte
        /// count used for locking. invariantCulture affects only the float kinds. Any exception,
        /// including a null oParType, is logged with address, type id and value.
        /// </summary>
        private void SetMemoryToValueGiven(uint nAddress, ParameterTypeType oParType, string value, bool invariantCulture, out byte sizeInByte)
        {
            sizeInByte = 0;
            string sParTypeId = "";
            try
            {

				sParTypeId = oParType.Attributes.Id.Value;
                ClassNameEnumeration eEnumType = oParType.Choice.First.ClassName;
                ushort bits = ushort.Parse(GetParamSizeFromParamType(oParType));

			    // Set before the switch, so it keeps this value even if a later parse throws.
			    sizeInByte = (byte)(bits/8);

			    switch(eEnumType)
			    {
				    case ClassNameEnumeration.TypeTextType:
					    SetMemory(nAddress, value, true, sizeInByte);
					    break;
				    case ClassNameEnumeration.TypeTimeMSecType:
					    // 16 and 32 bits use the type's IntelOrderSwap flag; any other size writes
					    // a single byte.
					    switch(bits)
					    {
						    case 16:
							    SetMemory(nAddress, ushort.Parse(value), ((TypeTimeMSecType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
							    break;
						    case 32:
							    SetMemory(nAddress, uint.Parse(value), ((TypeTimeMSecType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
							    break;
						    default:
							    SetMemory(nAddress, byte.Parse(value));
							    break;
					    }
					    break;
				    case ClassNameEnumeration.TypeTimeSec100Type:
					    switch(bits)
					    {
						    case 16:
							    SetMemory(nAddress, ushort.Parse(value), ((TypeTimeSec100Type)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
							    break;
						    case 32:
							    SetMemory(nAddress, uint.Parse(value), ((TypeTimeSec100Type)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
							    break;
						    default:
							    SetMemory(nAddress, byte.Parse(value));
							    break;
					    }
					    break;
				    case ClassNameEnumeration.TypeTimeSec10Type:
					    switch(bits)
					    {
						    case 16:
							    SetMemory(nAddress, ushort.Parse(value), ((TypeTimeSec10Type)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
							    break;
						    case 32:
							    SetMemory(nAddress, uint.Parse(value), ((TypeTimeSec10Type)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
							    break;
						    default:
							    SetMemory(nAddress, byte.Parse(value));
							    break;
					    }
					    break;
				    case ClassNameEnumeration.TypeTimeSecType:
					    switch(bits)
					    {
						    case 16:
							    SetMemory(nAddress, ushort.Parse(value), ((TypeTimeSecType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
							    break;
						    case 32:
							    SetMemory(nAddress, uint.Parse(value), ((TypeTimeSecType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
							    break;
						    default:
							    SetMemory(nAddress, byte.Parse(value));
							    break;
					    }
					    break;
				    case ClassNameEnumeration.TypeRestrictionType:
					    // Enumeration names are converted to their values first; parse failures
					    // inside are logged with an enum-specific message.
					    string sValue = GetValueIfEnumStringFromParTypeId(sParTypeId, value);
					    try
					    {
						    switch(bits)
						    {
							    case 16:
								    SetMemory(nAddress, ushort.Parse(sValue), ((TypeRestrictionType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
								    break;
							    case 32:
								    SetMemory(nAddress, uint.Parse(sValue), ((TypeRestrictionType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
								    break;
							    default:
								    SetMemory(nAddress, byte.Parse(sValue));
								    break;
						    }
					    }
					    catch(System.Exception ex)
					    {
						    HelperLogging.LogErrorString(@"Value of a enum parameter not found: " + sParTypeId + System.Environment.NewLine + ex.Message);
					    }
					    break;
				    case ClassNameEnumeration.TypeNumberType:
					    // Signedness is read again by type id through GetParameterType, which
					    // shows a dialog if the id is unknown.
					    bool bSigned = ((TypeNumberType)GetParameterType(sParTypeId).Choice.First).Attributes.Type.StringValue == @"signed";
					    switch(bits)
					    {
						    case 16:
							    // Signed values are parsed as int and cast, so "-1" stored in 16
							    // bits becomes 0xFFFF, and in 8 bits 0xFF.
							    SetMemory(nAddress, bSigned?(ushort)int.Parse(value):ushort.Parse(value), ((TypeNumberType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
							    break;
						    case 8:
							    SetMemory(nAddress, bSigned?(byte)int.Parse(value):byte.Parse(value));
							    break;
						    case 32:
							    SetMemory(nAddress, bSigned?(uint)int.Parse(value):uint.Parse(value), ((TypeNumberType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
							    break;
						    default:
                                // Other bit sizes go through the string overload as non-text with
                                // Size/8 bytes.
                                SetMemory(nAddress, value, false, (byte)(bits/8));
							    break;
					    }
					    break;
				    case ClassNameEnumeration.TypeGenericByteType:
					    // filling in a string
					    SetMemory(nAddress, value, false, sizeInByte); 
					    break;
				    case ClassNameEnumeration.TypeFloatType:
					    // use always convert to invariant string
					    if(invariantCulture)
					    {
						    // SetMemory(GenericParameter) passes true for defaults from the
						    // program file; instance values pass false and use the current
						    // culture, so "1,5" parses in a culture with a decimal comma.
						    SetMemory(nAddress, float.Parse(value, System.Globalization.CultureInfo.InvariantCulture), false, ((TypeFloatType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
					    }
					    else
					    {
						    SetMemory(nAddress, float.Parse(value), false, ((TypeFloatType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
					    }
					    // Float kinds override the Size-derived byte count: 4 bytes here.
					    sizeInByte = (byte)4;
					    break;
				    case ClassNameEnumeration.TypeEibFloatType:
					    // use always convert to invariant string
					    if(invariantCulture)
					    {
						    SetMemory(nAddress, float.Parse(value, System.Globalization.CultureInfo.InvariantCulture), true, ((TypeEibFloatType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
					    }
					    else
					    {
						    SetMemory(nAddress, float.Parse(value), true, ((TypeEibFloatType)oParType.Choice.First).Attributes.IntelOrderSwap.Value);
					    }
					    // Two bytes for the encoding selected by the true bEibFloat flag.
					    sizeInByte = (byte)2;
					    break;

				    default:
					    // Unknown kinds write nothing and report 0 bytes, so callers lock nothing.
					    sizeInByte = (byte)0;
					    break;
			    }
            }
            catch(System.Exception e)
            {
                HelperLogging.LogErrorString(string.Format(@" SetMemoryToValueGiven: Address={0}, parTypeId={1}, value={2}{3}Exception: {4}",
                                                            nAddress, sParTypeId, value, System.Environment.NewLine, e.Message));
            }
		}

		/// <summary>
		/// Writes the parameter's default Value at its absolute address with invariant-culture
		/// parsing; no locking happens on this path.
		/// </summary>
		public void SetMemory(GenericParameter oParameter)
		{
			ParameterTypeType oParType = GetParamTypeFromParamId(oParameter.Id);
			uint nAddress = oParameter.GetMemoryOffset;
			// An offset of 0xFFFFFFFF is skipped; it is logged unless the parameter type id is
			// "id-TypeGlobal".
			if(nAddress == 0xFFFFFFFF)   // find error with applications where the global variables are given as signed addresses!!! - it's a workaround only!
			{
				if(!oParameter.ParameterType.StringValue.Equals(@"id-TypeGlobal"))
				{
					HelperLogging.LogErrorString(@" SetMemory: Parameter address not valid (0xFFFFFFFF) - " + oParameter.Id);
				}
				return;
			}
            // Offsets are relative to their segment; GlobalVariable maps to start 0.
            nAddress += GetSegmentStartAddressFromApplProgById(oParameter.GetMemorySegmentId);
			string[] saValues = new string[] { oParameter.Value.Value };
			if(saValues[0].StartsWith("0x"))
			{
				saValues[0] = saValues[0].Substring(2);
				ControlObject.HexToDez(saValues);
			}
			byte nSize;
			if(nAddress > 0)
			{
				SetMemoryToValueGiven(nAddress, oParType, saValues[0], true, out nSize);
			}
		}
        /// <summary>
        /// True only when the ref exists, the blob holds an instance for it, and that instance
        /// value, after enum-name conversion, is exactly "0". Missing instances are not created and
        /// give false; "00" also gives false since the comparison is textual.
        /// </summary>
        public bool IsCurrentValueFromParameterRefEqualZero(string parRefId)
        {
            // get current referenced Parameter with RefId
            ParameterRef_tType oParam = GetParameterRefFromRefId(parRefId);
            if(oParam != null)
            {
                // get current instance parameter
                ParameterInstanceRef_tType oCurrentInstance = GetInstanceParameterRefFromParRefIdIfAvailable(parRefId);
                if(oCurrentInstance != null)
                {
                    // value given?
                    if(GetValueIfEnumString(oParam.Attributes.Id.StringValue, oCurrentInstance.Value.First.ElementValue.StringValue) == @"0")
                    {
                        return(true);
                    }
                }
            }
            return(false);
		}
        /// <summary>
        /// Same test starting from a parameter id: the first visible control or assign object
        /// supplies the instance, with the not-found message box turned off.
        /// </summary>
        public bool IsCurrentValueFromParameterEqualZero(string parameterId)
        {
			if(parameterId == null || parameterId.Length == 0)
			{
				return(false);
			}
            // get current instance parameter
            ParameterInstanceRef_tType oCurrentInstance = GetActiveParameterInstanceFromParameterId(parameterId, false);
            if(oCurrentInstance != null)
            {
                // value given?
                if(GetValueIfEnumString(oCurrentInstance.Attributes.RefId.StringValue, oCurrentInstance.Value.First.ElementValue.StringValue) == @"0")
                {
                    return(true);
                }
            }
            else
            {
                XmlLib.HelperLogging.LogInfoString(@"IsCurrentValueFromParameterEqualZero (" + parameterId + @") no active instance value found!");
            }
            return(false);
        }

		/// <summary>
		/// Compares the byte of parameter "id_nCurrentTable" in the current image with the same
		/// index of the blob's downloaded image. Returns 255 when equal or when the parameter is
		/// missing, 0 for a zero address, otherwise the current byte. Example: current 2 and
		/// downloaded 2 give 255; current 2 and downloaded 1 give 2. applProg is not read.
		/// </summary>
		public uint IsCurrentTableEqualDownloadedTable(ApplicationProgramInstance blob, ApplicationProgram applProg)
		{
			XmlLib.HelperLogging.LogInfoString("IsCurrentTableEqualDownloadedTable called");
			
			byte[] naImage = MemoryGetImage();

			// get address of nCurrentTable
			GenericParameter oParCurTable = GetParameterFromId("id_nCurrentTable");
			if(oParCurTable == null)
			{
				XmlLib.HelperLogging.LogErrorString("   Parameter id not found: <id_nCurrentTable>");
				return(255);
			}
			uint nAddrTable = oParCurTable.GetMemoryOffset;
            nAddrTable += GetSegmentStartAddressFromApplProgById(oParCurTable.GetMemorySegmentId);
			if(nAddrTable == 0)
			{
				XmlLib.HelperLogging.LogErrorString("   Parameter address not valid (0), returning table == 0");
				return(0);
			}
			// Same rebasing as all image writes, using the minimum address from construction.
			byte nStateImageTable = naImage[nAddrTable-_nMinimumMemoryAddress];
            XmlLib.HelperLogging.LogInfoString("   Current selected table = " + nStateImageTable+", found at address " + nAddrTable.ToString("X6"));

			if(blob != null && blob.DownloadedSettings.First._listMemoryImage1Type.Count > 0)
			{
				// blob contains downloaded settings include mask -> read nCurrentTable
				byte[] naImageBlob = blob.DownloadedSettings.First.MemoryImage.First.Attributes.Data.Value;
				// The downloaded image is indexed with the same offset, so both images are taken
				// to start at the same minimum address.
				byte nStateDownloadedSettings = naImageBlob[nAddrTable-_nMinimumMemoryAddress];
				XmlLib.HelperLogging.LogInfoString("   Last downloaded table = " + nStateDownloadedSettings);
				if(nStateImageTable == nStateDownloadedSettings)
				{
					return(255);
				}
			}
			return(nStateImageTable);
		}
        /// <summary>
        /// True when DownloadedSettings has a MemoryImage entry; the blob must already contain
        /// DownloadedSettings.
        /// </summary>
        public bool IsDownloadedDataAvailable(ApplicationProgramInstance blob)
		{
			if(blob.DownloadedSettings.First._listMemoryImage1Type.Count > 0)
			{
				return(true);
			}
			return(false);
		}
		/// <summary>
		/// Allowed only when a downloaded image exists, the CurrentSettings and DownloadedSettings
		/// Ids match, and sCRC equals the DownloadedSettings Name. Example: both Ids "V1" and a
		/// Name equal to sCRC give true; any difference gives false.
		/// </summary>
		public bool IsPartialParamDownloadPossible(ApplicationProgramInstance blob, string sCRC)
		{
			XmlLib.HelperLogging.LogInfoString("IsPartialParamDownloadPossible called");
			if(!IsDownloadedDataAvailable(blob))
			{
				XmlLib.HelperLogging.LogInfoString("   No download data inside BLOB");
				return(false);
			}
			// The Name of DownloadedSettings is the value compared with sCRC.
			if(blob.CurrentSettings.First.Attributes.Id.StringValue == blob.DownloadedSettings.First.Attributes.Id.StringValue &&
				sCRC == blob.DownloadedSettings.First.Attributes.Name.StringValue)
			{
				XmlLib.HelperLogging.LogInfoString("   Yes");
				return(true);
			}
			XmlLib.HelperLogging.LogInfoString("   No");
			return(false);
		}
        /// <summary>
        /// Setting it also updates the memory image's own flag so both stay in step.
        /// </summary>
        public bool CheckFlag
        {
            get { return _bCheckRefFlag; }
            set { _bCheckRefFlag = value; _memoryImage.CheckRefFlag = _bCheckRefFlag; }
        }
        public bool DebugMode
        {
            get { return _debugMode; }
            set { _debugMode = value; }
        }
        public bool TranslationMode
        {
            get { return _translationMode; }
            set { _translationMode = value; }
        }
		#endregion
	}
	#endregion
}
