using System;
using EIBA.Interop.EtecDOM;
using EIBA.Interop.EtecHawk;
using System.Runtime.InteropServices;
using System.IO;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using EIBA.DownloadImageHelper;
using Microsoft.Win32;
using System.Xml;
using XmlLib;

using GenericPlugIn;
using HelperApplicationProgramNameSpace;

namespace PlugInWrapper
{
    /// <summary>
    /// The fixed GUID identifies this class to COM. With ClassInterfaceType.None no class interface
    /// is generated, so callers reach the class only through the interfaces it implements.
    /// </summary>
    [Guid("369F449C-E7F9-4165-8453-B379D502AC3A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PlugInWrapper : IDeviceParameterDialog, IDataPluginDeviceImportExportEvent, IDataPluginDeviceEvent, IDataPluginProjectCheck, IDeviceMultiPassCreateImage, IDataPluginDeviceTransferParameters
    {

        #region defines

        /// <summary>
        /// These are bit masks tested against dwOptions. PROC_APPLICATION (0xFF) is matched only
        /// when all eight low bits are set, while the other two values each test a single bit.
        /// </summary>
        enum dlOptions
        {
            PROC_PARAMETERS = 0x01,
            PROC_GROUP_COMMUNICATION = 0x02,
            PROC_APPLICATION = 0xFF
        }

        /// <summary>
        /// These are the values _passCounter can take. The values that are not named (1–7, 10–15,
        /// 18–21) are reached as base + n in the switch of MultiPassCreateImage, so changing a
        /// number here moves whole groups of passes.
        /// </summary>
        enum dlPasses
        {
            DL_READ_DEVICE_INFO_PASS,
            DL_SET_STATE_JUST_LOADING_PASS = 8,
            DL_PARAM_DOWNLOAD_PASS = 9,
            DL_OBJECT_DOWNLOAD_PASS = 16,
            DL_FIX_LOAD_STATE_PASS = 17,
            DL_SET_LOADED_PASS = 20,
            DL_RESTART_PASS = 22,
            DL_READ_CRC_PASS = 23,
            DL_STORE_DATA_PASS = 24

        }

        /// <summary>
        /// This is the highest pass number. It is compared with _passCounter after the increment to
        /// decide when progress is reported as 100.
        /// </summary>
        byte _nLastPass = (byte)dlPasses.DL_STORE_DATA_PASS;

        /// <summary>
        /// The members carry their ordinal values 0–7, and these values are cast to byte as the
        /// object index in ResourceLocation and in property procedures.
        /// </summary>
        enum PropertyObjectIdSysB
        {
            DeviceObject,
            AddrTableObject,
            AssocTableObject,
            ComObjTableObject,
            ApplicationObject,
            Application2Object,
            User1Object,
            User2Object
        }

        /// <summary>
        /// These are the property ids used together with PropertyObjectIdSysB in the AS_SYSTEM
        /// address space. The byte counts that ReadProperty requests for them must match what the
        /// parsing methods index: 5, 6, 1, 4 and 8 bytes.
        /// </summary>
        enum PropertyIdSystemB
        {
            LoadStateId = 5,
            RunStateId = 6,
            SegmentPointer = 7,
            ProgramId = 13,
            OrderNumber = 15,
            PeiType = 16,
            SegmentData = 23,
            SegmentLengthAndCRC = 27,
            HardwareType = 78,
            FuncTablePtr = 200,
            GroupRefTablePtr = 201,
            ParamTablePtr = 202,
            CurrentParamTable = 203,
            StopTddRuntime = 204,
            SetTddDownloadedFlag = 205
        }
        /// <summary>
        /// Each value is compared with the first byte of a LoadStateId read in CheckLoadState.
        /// </summary>
        enum LoadStateState
        {
            Unloaded = 0x00,
            Loaded = 0x01,
            Loading = 0x02
        }
        enum RunStateState
        {
            Running = 0x01,
            Halted = 0x02
        }

        enum LoadStateCommand
        {
            Unload = 0x04,
            Loading = 0x01,
            LoadFinished = 0x02
        }

        /// <summary>
        /// Each value is written as a single byte to SetTddDownloadedFlag. Just_Loading is written
        /// before the download and New_Download after the load state is completed.
        /// </summary>
        enum DownloadFlagStateByte
        {
            Checked_Idle = 1,
            New_Download = 0x10,
            Just_Loading = 0x5A,

        }

        /// <summary>
        /// These sentinel values share one byte with real table numbers in _ptsTableToDownload,
        /// because StoreCurrentTableInfo casts the byte it reads straight into this enum. Table
        /// numbers below 0xF1 are used to build table file names, and these three values are not.
        /// </summary>
        enum ProgTableState
        {
            PTS_NO_TABLE_FILES = 253,
            PTS_ERROR_READING_TABLE = 254,
            PTS_NO_DOWNLOAD_NEEDED = 255
        }
        #endregion

        #region private members

        /// <summary>
        /// Holds the current download step and persists between host calls. It is incremented at
        /// the end of each call, can jump from 16 to 20, and is reset to 0 only by FreeResources.
        /// </summary>
        byte _passCounter = 0;
        IDevice _theDevice = null;
        /// <summary>
        /// When true, every masked image byte is written. When false, only bytes that differ from
        /// the image stored in _Blob are written.
        /// </summary>
        bool _bFullDownload = false;
        /// <summary>
        /// Set in pass 0 only when the download is not full and the group-communication option bit
        /// is set. While both flags are false, the table passes 16–19 are skipped.
        /// </summary>
        bool _bObjectDownload = false;
        /// <summary>
        /// This field is static, so the guard in ShowModal applies to every instance in the process
        /// and not only to one wrapper.
        /// </summary>
        static bool _pluginOpen = false;
        bool _bSaveBlobToFile = false;
        /// <summary>
        /// Starts from the LoadTables registry value in InitializeMembers. CheckCrcAndTable and
        /// pass 5 may then force it to true, and CheckCrcAndTable clears it when the tables match.
        /// </summary>
        bool _bLoadTables = true;
        /// <summary>
        /// Stands for the low eight bits of dwOptions handed to the standard image creator in pass
        /// 16. InitializeMembers sets it to 0xFF unless a per-application registry value overrides
        /// it.
        /// </summary>
        byte _nForceEts_Procedure_Flags = 255;
        bool _bCheckRefFlag = false;
        /// <summary>
        /// Starts as true and becomes false when the load state is not Loaded or the run state is
        /// not Running. While it is false, the table read and the Just_Loading write are skipped
        /// and a full download with tables is forced.
        /// </summary>
        bool _bAppLoadedAndRunning = true;
        /// <summary>
        /// Cleared before the parameter download and set again as soon as at least one block is
        /// written. It is passed to SaveBlobDataAfterDownload in the last pass.
        /// </summary>
        bool _bModifiedImage = true;
        /// <summary>
        /// Set by CheckApplicationVersion when the device's program id differs from the application
        /// in ETS. A set flag makes CheckCrcAndTable force a full download with tables.
        /// </summary>
        bool _bAppVersionChanged = false;
        /// <summary>
        /// Holds either a table number read from the device or taken from GetCurrentTable, or one
        /// of the sentinel values. The numeric value is used in the FuncTab_/RefTab_ file names.
        /// </summary>
        ProgTableState _ptsTableToDownload = ProgTableState.PTS_NO_DOWNLOAD_NEEDED;

        /// <summary>
        /// Holds the 8 bytes of SegmentLengthAndCRC as 16 uppercase hex characters, built by
        /// StoreSegmentInfo. It is compared for a partial download and saved with the BLOB at the
        /// end.
        /// </summary>
        string _sApplicationSegmentInfo = "0";
        string _sHardwareType = "FFFFFFFFFFFF";

        ApplicationProgramInstance _Blob = null;
        XmlLib.ApplicationProgram _ApplProg = null;
        ApplProgObject _APO = null;

        Helper _Helper = new Helper();
        HelperEtsApi _HelperEtsApi = null;
        HelperApplicationProgram _helperApplProg = null;

        uint _nManufacturer = 0;
        ushort _nAppVersion = 0;
        uint _nAppSegmentLength = 0;
        /// <summary>
        /// Parsed big-endian from the 4-byte SegmentPointer read. A value of 0 makes pass 12 read
        /// the pointer again and pass 13 parse it before the writes that are relative to the
        /// segment.
        /// </summary>
        uint _nApplicationSegmentBaseAddress = 0;

        string _sBaggagePath = "";
        string _sAppManufacturer = "";
        string _sAppProgID = "";
        string _sAppVersion = "";
        /// <summary>
        /// Built as manufacturer_program_version_ and prepended to every baggage file name the
        /// plug-in opens, for example FuncTab_3.xml.
        /// </summary>
        string _sFileNamePrefix = "";
        string _sLanguageFileName = "";

        #endregion

        #region object functions

        /// <summary>
        /// Sets the thread UI culture, the thread culture and the WinForms culture from the
        /// language id of the running ETS. The dialog and the formatting therefore follow the host
        /// language.
        /// </summary>
        public PlugInWrapper()
        {
            CultureInfo culture = new CultureInfo((int)(Ets3Helper.CurrentRunningEts3Language));

            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            System.Windows.Forms.Application.CurrentCulture = culture;

        }
        #endregion

        #region IDeviceParameterDialog Members

        /// <summary>
        /// Accepts exactly one object, and it must implement IDevice. ShowModal checks for this
        /// stored device before it opens the form.
        /// </summary>
        public void SetObjects(uint cObjects, ref object theDevice)
        {
            try
            {
                if (cObjects != 1)
                {
                    throw new ArgumentException("cObjects must be exactly 1", "cObjects");
                }
                if (!(theDevice is IDevice))
                {
                    throw new ArgumentException("the ppUnk object must implement IDevice ", "ppUnk");
                }
                _theDevice = theDevice as IDevice;
            }
            catch (Exception)
            {

                throw;
            }

        }

        /// <summary>
        /// Opens MainForm modally for the device stored by SetObjects and passes it the ETS
        /// language id. Exceptions are rethrown to the host, and the cleanup in finally runs in
        /// every case.
        /// </summary>
        public void ShowModal(ref _RemotableHandle hWndOwner)
        {
            try
            {
                // The static flag blocks a second dialog while one is already open in the process.
                if (_pluginOpen == true)
                {
                    System.Windows.Forms.MessageBox.Show("multiple call of ShowModal");
                    throw new InvalidOperationException("multiple call of ShowModal");
                }
                _pluginOpen = true;

                if (_theDevice == null)
                {
                    throw new InvalidOperationException("SetObjects() has not been called! This must be done by ETS 3 previous to this call");
                }

                UInt32 nLanguageId = (UInt32)(Ets3Helper.CurrentRunningEts3Language);

                // Create the form
                MainForm theMainForm = new MainForm(this._theDevice, nLanguageId);

                // Show the form ...
                theMainForm.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // After the flag is cleared, a full collection runs, the method waits for
                // finalizers, and a second collection runs so that objects released by those
                // finalizers are reclaimed as well.
                _pluginOpen = false;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();

            }
        }
        #endregion

        #region IDataPluginDeviceEvent Members

        /// <summary>
        /// Copies the stored plug-in data when a device is created as a copy of another one.
        /// </summary>
        /// <param name="Device">device which was added</param>
        /// <param name="CreatedFrom">device which was copied</param>
        public void OnAddDevice(IDomBaseObject Device, IDomBaseObject CreatedFrom)
        {
            try
            {
                // Data is copied only when the source is an IDevice. When a device is added
                // without a source of that type, nothing is written.
                if (CreatedFrom is IDevice)
                {
                    CloneConfiguration(CreatedFrom as IDevice, Device as IDevice);
                }
            }
            catch (Exception e)
            {

                // Errors are logged with their stack trace and not rethrown, so a failed copy
                // never makes the add operation fail in the host.
                HelperLogging.LogErrorString("OnAddDevice failed: " + e.Message + e.StackTrace);
            }

        }

        public void OnDeleteDevice(IDomBaseObject Device)
        {
        }
        #endregion

        #region clone configuration

        /// <summary>
        /// Copies the BLOB_STRING extension data from the source device to the target. A missing
        /// value (null or DBNull) is written as null, so the target never keeps a BLOB of its own
        /// from earlier.
        /// </summary>
        static public void CloneConfiguration(IDevice sourceDevice, IDevice targetDevice)
        {
            IDeviceExtData source = (IDeviceExtData)sourceDevice,
                            target = (IDeviceExtData)targetDevice;

            Object BlobValue = source.ReadExtData("BLOB_STRING");
            if (BlobValue != null && BlobValue != System.DBNull.Value)
            {
                target.WriteExtData("BLOB_STRING", BlobValue);
            }
            else
            {
                target.WriteExtData("BLOB_STRING", null);
            }
        }
        #endregion

        #region IDataPluginDeviceImportExportEvent Members

        public void OnExportDevice(IDomBaseObject Device, String FileType, String BaseDir, out System.Array AdditionalFiles, out System.Array Temporary)
        {
            AdditionalFiles = null;
            Temporary = null;
        }

        public void OnImportDevice(IDomBaseObject Device, String FileType, String BaseDir)
        {
        }
        #endregion

        #region IDataPluginProjectCheck Members

        /// <summary>
        /// Scans the device's communication objects and stops at the first one that has at least
        /// one association.
        /// </summary>
        public void CheckDevice(Device Device, ICheckReportError Report)
        {
            bool fLinksFound = false;

            foreach (IDeviceCommunicationObject comObj in (Device as IDevice).DeviceCommunicationObjects)
            {
                if (comObj.Associations.Count > 0)
                {
                    fLinksFound = true;
                    break;
                }
            }

        }
        #endregion

        #region IDeviceMultiPassCreateImage members

        /// <summary>
        /// Runs one step of the download on each host call, selected by _passCounter. Each step
        /// fills a fresh or attached ImageHelper and returns its procedures and segments through
        /// ppProcedureStream and pImageOut. The sequence ends with a COMException from the store
        /// pass, and any failure calls FreeResources before it throws.
        /// </summary>
        public void MultiPassCreateImage(IDeviceData pDeviceData,
                                            IDeviceDescriptor pTarget,
                                            DEVICE_ACCESS_TYPE eDeviceAccess,
                                            HawkProgressGear pCallback,
                                            UInt32 dwOptions,
                                            ref IMAGE_SEGMENTS pImageIn,
                                            out IMAGE_SEGMENTS pImageOut,
                                            out IStream ppProcedureStream,
                                            out Int16 pnPercent)
        {
            object pObjectRef;

            pDeviceData.get_DeviceRef(out pObjectRef);
            IDevice theDevice = (IDevice)pObjectRef;

            // Progress starts at 0 for every call. Steps that do not set it, such as a skipped
            // Just_Loading write, report 0.
            pnPercent = 0;
            if (theDevice == null)
            {

                // The out parameters must be assigned before the throw, and FreeResources resets
                // the counter so that a retry starts at pass 0.
                pImageOut = new IMAGE_SEGMENTS();
                ppProcedureStream = null;
                pnPercent = 100;

                FreeResources();
                throw new InvalidOperationException("got no device pointer from ETS");
            }

            ImageHelper oHelper = new ImageHelper();
            // On every pass, the host's loaded markers for parameters and for group communication
            // are cleared according to the option bits. They are set back to -1 only in the store
            // pass.
            if ((dwOptions & (uint)dlOptions.PROC_PARAMETERS) > 0)
            {
                theDevice.ParametersLoaded = 0;
            }
            if ((dwOptions & (uint)dlOptions.PROC_GROUP_COMMUNICATION) > 0)
            {
                theDevice.CommunicationPartLoaded = 0;
            }

            switch (_passCounter)
            {
                case (byte)dlPasses.DL_READ_DEVICE_INFO_PASS:
                    HelperLogging.LogInfoString("Multi-Pass Download started...");
                    InitializeMembers(theDevice);
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Force LoadTables = {1}, Check = {2}, SaveBlobToFile = {3}", _passCounter, _bLoadTables, _helperApplProg.CheckFlag, _bSaveBlobToFile));
                    HelperLogging.LogInfoString("   dwOptions = " + dwOptions.ToString("X2"));

                    // A full download is chosen when all eight low option bits are set or when no
                    // downloaded data is stored in _Blob. Otherwise the download is differential,
                    // and the object tables are loaded only if the group-communication bit is set.
                    if (((dwOptions & (uint)dlOptions.PROC_APPLICATION) == (uint)dlOptions.PROC_APPLICATION) || (!_helperApplProg.IsDownloadedDataAvailable(_Blob)))
                    {
                        _bFullDownload = true;
                    }
                    else
                    {
                        _bFullDownload = false;
                        if ((dwOptions & (uint)dlOptions.PROC_GROUP_COMMUNICATION) == (uint)dlOptions.PROC_GROUP_COMMUNICATION)
                        {
                            _bObjectDownload = true;
                        }
                        else
                        {
                            _bObjectDownload = false;
                        }
                    }
                    HelperLogging.LogInfoString("   FullDownload = " + _bFullDownload.ToString());

                    // Without a FuncTab_0.xml in the baggage path, no table files are assumed for
                    // this application. All later table reads and writes are then skipped.
                    if (!IsAdditionalDataFromFile("FuncTab_0.xml"))
                    {
                        _ptsTableToDownload = ProgTableState.PTS_NO_TABLE_FILES;
                    }

                    HelperLogging.LogInfoString("   Get the program id");
                    // Queues a 5-byte read of ProgramId; pass 1 finds the result in pImageIn.
                    ReadProperty((byte)PropertyObjectIdSysB.ApplicationObject, (byte)PropertyIdSystemB.ProgramId, ref oHelper, 5);
                    pnPercent = 2;
                    break;
                case (byte)dlPasses.DL_READ_DEVICE_INFO_PASS + 1:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Check application id", _passCounter));
                    // Attaching pImageIn gives access to the values that the previous pass asked
                    // for.
                    oHelper.Attach(pImageIn, null);
                    if (!CheckApplicationVersion(oHelper))
                    {
                        FreeResources();
                        throw new InvalidOperationException(_helperApplProg.GetPlugInLanguageString("ApplicationNotCompatible"));
                    }
                    // A fresh helper keeps the segments that were just read out of the request
                    // queued for the next pass.
                    oHelper = new ImageHelper();
                    HelperLogging.LogInfoString("   Get the hardware type");
                    ReadProperty((byte)PropertyObjectIdSysB.DeviceObject, (byte)PropertyIdSystemB.HardwareType, ref oHelper, 6);
                    pnPercent = 2;
                    break;
                case (byte)dlPasses.DL_READ_DEVICE_INFO_PASS + 2:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Check hardware type", _passCounter));
                    oHelper.Attach(pImageIn, null);
                    if (!CheckHardwareType(oHelper))
                    {
                        FreeResources();
                        throw new InvalidOperationException(_helperApplProg.GetPlugInLanguageString("HardwareTypeNotCompatible"));
                    }
                    oHelper = new ImageHelper();
                    HelperLogging.LogInfoString("   Get the load state info");
                    ReadProperty((byte)PropertyObjectIdSysB.ApplicationObject, (byte)PropertyIdSystemB.LoadStateId, ref oHelper, 1);
                    pnPercent = 2;
                    break;
                case (byte)dlPasses.DL_READ_DEVICE_INFO_PASS + 3:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Check load state info", _passCounter));
                    oHelper.Attach(pImageIn, null);
                    // Any load state other than Loaded marks the application as not running. The
                    // run-state check in pass 4 is then skipped.
                    if (!(CheckLoadState(oHelper, PropertyObjectIdSysB.ApplicationObject, LoadStateState.Loaded)))
                    {
                        _bAppLoadedAndRunning = false;
                    }
                    oHelper = new ImageHelper();
                    HelperLogging.LogInfoString("   Get the run state info");
                    ReadProperty((byte)PropertyObjectIdSysB.ApplicationObject, (byte)PropertyIdSystemB.RunStateId, ref oHelper, 1);
                    pnPercent = 3;
                    break;
                case (byte)dlPasses.DL_READ_DEVICE_INFO_PASS + 4:
                    // The run state is checked only while the load state was Loaded. Both must
                    // hold for the current table number to be read from User1Object.
                    if (_bAppLoadedAndRunning)
                    {
                        HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Check run state info", _passCounter));
                        oHelper.Attach(pImageIn, null);
                        if (!(CheckRunState(oHelper, PropertyObjectIdSysB.ApplicationObject, RunStateState.Running)))
                        {
                            _bAppLoadedAndRunning = false;
                        }
                        oHelper = new ImageHelper();
                    }
                    else
                    {
                        HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}):  not need to check run state info", _passCounter));
                    }

                    if (_bAppLoadedAndRunning)
                    {
                        if (_ptsTableToDownload != ProgTableState.PTS_NO_TABLE_FILES)
                        {
                            HelperLogging.LogInfoString("   Get the current parameter table");
                            ReadProperty((byte)PropertyObjectIdSysB.User1Object, (byte)PropertyIdSystemB.CurrentParamTable, ref oHelper, 1);
                        }
                        else
                        {
                            HelperLogging.LogInfoString("   No parameter table files for this application found!");
                        }
                    }
                    else
                    {
                        HelperLogging.LogInfoString("   Appl. not loaded, get the current parameter table not possible");
                    }
                    pnPercent = 3;
                    break;
                case (byte)dlPasses.DL_READ_DEVICE_INFO_PASS + 5:
                    // When the application runs, the table byte that was read becomes
                    // _ptsTableToDownload. Otherwise the read is impossible, so tables are forced
                    // (if table files exist) and the download becomes full.
                    if (_bAppLoadedAndRunning)
                    {
                        HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Check table info", _passCounter));
                        oHelper.Attach(pImageIn, null);
                        if (!(StoreCurrentTableInfo(ref oHelper)))
                        {
                            FreeResources();
                            throw new InvalidOperationException(_helperApplProg.GetPlugInLanguageString("ApplicationProgramPropNotReadable"));
                        }
                        oHelper = new ImageHelper();
                    }
                    else
                    {
                        HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): force full download with tables", _passCounter));
                        if (_ptsTableToDownload != ProgTableState.PTS_NO_TABLE_FILES)
                        {
                            _ptsTableToDownload = ProgTableState.PTS_ERROR_READING_TABLE;
                        }
                        _bLoadTables = true;
                        _bFullDownload = true;
                        HelperLogging.LogInfoString("   Full Download = " + _bFullDownload.ToString());
                        HelperLogging.LogInfoString("   Load Tables   = " + _bLoadTables.ToString());

                    }

                    HelperLogging.LogInfoString("   Get the segment pointer");
                    ReadProperty((byte)PropertyObjectIdSysB.ApplicationObject, (byte)PropertyIdSystemB.SegmentPointer, ref oHelper, 4);
                    pnPercent = 4;
                    break;
                case (byte)dlPasses.DL_READ_DEVICE_INFO_PASS + 6:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Get segment length and CRC", _passCounter));
                    oHelper.Attach(pImageIn, null);
                    // Parses the segment pointer read in pass 5 before queuing the 8-byte
                    // length/CRC read.
                    StoreSegmentBaseAddress(ref oHelper);
                    oHelper = new ImageHelper();
                    ReadProperty((byte)PropertyObjectIdSysB.ApplicationObject, (byte)PropertyIdSystemB.SegmentLengthAndCRC, ref oHelper, 8);
                    pnPercent = 4;
                    break;
                case (byte)dlPasses.DL_READ_DEVICE_INFO_PASS + 7:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Check CRC and table info against last download", _passCounter));
                    oHelper.Attach(pImageIn, null);
                    StoreSegmentInfo(ref oHelper);
                    // CheckCrcAndTable may switch on table loading and returns false when a
                    // partial download is not possible. Only a false result forces a full download
                    // here; it never turns a full download back into a differential one.
                    if (!CheckCrcAndTable())
                    {
                        _bFullDownload = true;
                    }
                    HelperLogging.LogInfoString("   Full Download = " + _bFullDownload.ToString());
                    HelperLogging.LogInfoString("   Load Tables   = " + _bLoadTables.ToString());
                    oHelper = new ImageHelper();
                    pnPercent = 4;
                    break;
                case (byte)dlPasses.DL_SET_STATE_JUST_LOADING_PASS:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Set TDD download flag to Just_Loading ({1})", _passCounter, ((byte)DownloadFlagStateByte.Just_Loading).ToString()));
                    // The Just_Loading flag is written only to an application that is loaded and
                    // running. Otherwise the pass queues nothing.
                    if (_bAppLoadedAndRunning)
                    {
                        SendProperty(new byte[1] { (byte)DownloadFlagStateByte.Just_Loading }, (byte)PropertyObjectIdSysB.User1Object, (byte)PropertyIdSystemB.SetTddDownloadedFlag, ref oHelper);
                        pnPercent = 5;
                    }
                    else
                    {
                        HelperLogging.LogInfoString("Application not running, we skip this step!");
                    }
                    break;
                case (byte)dlPasses.DL_SET_STATE_JUST_LOADING_PASS + 1:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Appl. to unloaded", _passCounter));
                    // Passes 9–11 queue, in this order, unload, load and segment allocation for
                    // the application object. This is the state sequence the device goes through
                    // before its memory is written.
                    SetAppUnloaded(ref oHelper);
                    pnPercent = 6;
                    break;
                case (byte)dlPasses.DL_SET_STATE_JUST_LOADING_PASS + 2:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Appl. to loading", _passCounter));
                    SetAppLoading(ref oHelper);
                    pnPercent = 7;
                    break;
                case (byte)dlPasses.DL_SET_STATE_JUST_LOADING_PASS + 3:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Alloc appl. segment", _passCounter));
                    AllocAppSegment(ref oHelper);
                    pnPercent = 8;
                    break;
                case (byte)dlPasses.DL_SET_STATE_JUST_LOADING_PASS + 4:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Read segment pointer again, if invalid pointer received", _passCounter));
                    // When the earlier pointer read produced 0, the pointer is read again after
                    // the allocation. Otherwise the pass queues nothing.
                    if (_nApplicationSegmentBaseAddress == 0)
                    {
                        HelperLogging.LogInfoString("   Get the segment pointer");
                        ReadProperty((byte)PropertyObjectIdSysB.ApplicationObject, (byte)PropertyIdSystemB.SegmentPointer, ref oHelper, 4);
                    }
                    else
                    {
                        HelperLogging.LogInfoString("   Skip step, pointer = " + _nApplicationSegmentBaseAddress.ToString());
                    }
                    pnPercent = 8;
                    break;
                case (byte)dlPasses.DL_SET_STATE_JUST_LOADING_PASS + 5:

                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Parameter download", _passCounter));

                    // The pointer requested in pass 12 is parsed here, before any write that is
                    // relative to the segment uses it.
                    if (_nApplicationSegmentBaseAddress == 0)
                    {
                        oHelper.Attach(pImageIn, null);
                        StoreSegmentBaseAddress(ref oHelper);
                        oHelper = new ImageHelper();
                    }

                    // Cleared so that it stays false when a differential download finds no changed
                    // bytes.
                    _bModifiedImage = false;


                    oHelper.AddProcedure(Procedure.CreateStartProcedure());
                    oHelper.AddProcedure(Procedure.CreateConnectProcedure());
                    oHelper.AddProcedure(Procedure.CreateEnableVerifyOnWriteDirectProcedure(true));

                    // The image and its mask have the same length. A mask byte of 0xFF marks an
                    // image byte that belongs to the download.
                    byte[] naImage = _helperApplProg.MemoryGetImage();
                    byte[] naImageMask = _helperApplProg.MemoryGetImageMask();
                    byte[] naDownloadedImage = null;

                    byte[] naData;
                    uint dwIndex, dwBlockEnd = 0;

                    // Image index 0 corresponds to this memory address, so a device address is the
                    // index plus nMapStartAddress.
                    uint nMapStartAddress = _helperApplProg.GetMinimumMemoryAddressInMap;

                    uint nSegmentOffset = 0;
                    uint nRelativeDownloadOffset;
                    // When the application program defines a relative download offset, every write
                    // is made relative to that offset instead of the segment pointer that was
                    // read. A mismatch between the two is only logged.
                    bool bUseRelativeDownloadOffset = _helperApplProg.GetSegmentRelativeDownloadOffsetFromApplProg(out nRelativeDownloadOffset);
                    HelperLogging.LogInfoString(String.Format("   {0}{1}", bUseRelativeDownloadOffset ? "Relative download offset = " : "Fixed address download", bUseRelativeDownloadOffset ? nRelativeDownloadOffset.ToString("X8") : ""));
                    if ((bUseRelativeDownloadOffset) && (_nApplicationSegmentBaseAddress != nRelativeDownloadOffset))
                    {
                        HelperLogging.LogInfoString(String.Format("   Relative Download Offset and received segment pointer value not equal!?!?!?"));
                    }
                    LogMemoryImage(naImage, naImageMask, nMapStartAddress);
                    // The stored image is needed only for a differential download, and naDownloadedImage
                    // stays null during a full one.
                    if (!_bFullDownload) naDownloadedImage = _Blob.DownloadedSettings.First.MemoryImage.First.Attributes.Data.Value;

                    HelperLogging.LogInfoString(String.Format("   Downloading parameter {0} download...", _bFullDownload ? "full" : "differential"));

                    // Each outer iteration tries to collect one block of up to 10 consecutive
                    // masked bytes. Bytes that are unmasked, or unchanged in a differential
                    // download, are stepped over one at a time.
                    for (dwIndex = 0; dwIndex < naImage.Length; dwIndex++)
                    {
                        // A new 10-byte buffer is created for each block, so the bytes after
                        // nDataLength are zero and the procedure receives its own array.
                        naData = new byte[10];

                        ushort nDataLength;
                        // The inner loop ends after 10 bytes, at the end of the image, or at the
                        // first byte whose mask is not 0xFF. For example, with indices 4–20
                        // masked, the blocks become 4–13 and 14–20.
                        for (nDataLength = 0; nDataLength < 10 && dwIndex < naImage.Length && naImageMask[dwIndex] == 0xFF; nDataLength++, dwIndex++)
                        {
                            // check if end is reached since last block start
                            if ((nDataLength > 0) && ((nSegmentOffset < 0x10000) && (nSegmentOffset + dwIndex > 0xFFFF)))
                            {
                                // The block stops here so that a block starting below 0x10000 does
                                // not run past 0xFFFF when nSegmentOffset plus dwIndex crosses
                                // that value.
                                break;
                            }
                            // In a differential download, a byte equal to the stored image ends
                            // the block. When this happens at the first byte, the outer loop
                            // simply moves on.
                            if ((!_bFullDownload) && (naImage[dwIndex] == naDownloadedImage[dwIndex]))
                            {
                                break; // unchanged data ends the block
                            }
                            naData[nDataLength] = naImage[dwIndex];
                            if (nDataLength == 0)
                            {
                                // The device address of the block is fixed by its first byte.
                                nSegmentOffset = dwIndex + nMapStartAddress;
                            }
                        }

                        if (nDataLength > 0)
                        {
                            // The inner loop has already advanced past the last byte it took. This
                            // step back cancels the outer loop's increment, so the byte that ended
                            // the block is examined again.
                            dwIndex--;
                            _bModifiedImage = true;
                            // Inclusive end address. For example, a 10-byte block at 0x4010 ends
                            // at 0x4019.
                            dwBlockEnd = (uint)(nSegmentOffset + nDataLength - 1);
                            // Absolute writes with 16-bit addresses are used only without a
                            // relative offset and for blocks below 0x10000. Every other block uses
                            // the relative memory write on the application object.
                            if ((!bUseRelativeDownloadOffset) && (nSegmentOffset < 0x10000))
                            {

                                HelperLogging.LogInfoString(String.Format("   AddProcedure.CreateWriteDirectProcedure start/end address = {0:X8}/{1:X8}", nSegmentOffset, dwBlockEnd));
                                oHelper.AddProcedure(Procedure.CreateWriteDirectProcedure((ushort)nSegmentOffset, (ushort)dwBlockEnd, naData));
                            }
                            else
                            {
                                // limit the relative memory write block to 8 bytes
                                if (nDataLength > 8)
                                {
                                    // Both the end address and the scan index are pulled back. For
                                    // a 10-byte block, the last 2 bytes are dropped here and
                                    // picked up again as the start of the next block.
                                    dwBlockEnd -= (ushort)(nDataLength - 8);
                                    dwIndex -= (ushort)(nDataLength - 8);
                                }



                                HelperLogging.LogInfoString(String.Format("   AddProcedure.CreateWriteDirectRelMemProcedure start/end address = {0:X8}/{1:X8}", nSegmentOffset, dwBlockEnd));
                                // The address is made relative by subtracting the configured
                                // offset or the segment base. For example, with base 0x4000, a
                                // block 0x4010–0x4017 becomes 0x10–0x17.
                                if (bUseRelativeDownloadOffset)
                                {
                                    oHelper.AddProcedure(Procedure.CreateWriteDirectRelMemProcedure(nSegmentOffset - nRelativeDownloadOffset, dwBlockEnd - nRelativeDownloadOffset, (byte)PropertyObjectIdSysB.ApplicationObject, naData));
                                }
                                else
                                {
                                    oHelper.AddProcedure(Procedure.CreateWriteDirectRelMemProcedure(nSegmentOffset - _nApplicationSegmentBaseAddress, dwBlockEnd - _nApplicationSegmentBaseAddress, (byte)PropertyObjectIdSysB.ApplicationObject, naData));
                                }

                            }
                        }
                    }

                    oHelper.AddProcedure(Procedure.CreateDisconnectProcedure());
                    oHelper.AddProcedure(Procedure.CreateEndProcedure());
                    // Progress after the parameter write: 20 when tables still follow, 70 for a
                    // full download without tables, and 50 for a differential one.
                    if (_bFullDownload)
                    {
                        if (_bLoadTables)
                        {
                            pnPercent = 20;
                        }
                        else
                        {
                            pnPercent = 70;
                        }
                    }
                    else
                    {
                        pnPercent = 50;
                    }
                    break;
                case (byte)dlPasses.DL_SET_STATE_JUST_LOADING_PASS + 6:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Loading additional function table - {1} - Table {2}", _passCounter, (_bLoadTables ? "Yes" : "No"), ((byte)_ptsTableToDownload).ToString()));
                    // The table file is written only when tables are requested and the table byte
                    // is a real number below 0xF1, so none of the sentinel values yields a file
                    // name.
                    if (_bLoadTables && ((byte)_ptsTableToDownload < (byte)0xF1))
                    {
                        LoadAdditionalDataFromFile("FuncTab_" + ((byte)_ptsTableToDownload).ToString() + ".xml", ref oHelper);
                        pnPercent = 80;
                    }
                    break;
                case (byte)dlPasses.DL_SET_STATE_JUST_LOADING_PASS + 7:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Loading additional object address table - {1} - Table {2}", _passCounter, (_bLoadTables ? "Yes" : "No"), ((byte)_ptsTableToDownload).ToString()));
                    if (_bLoadTables && (byte)_ptsTableToDownload < (byte)0xF1)
                    {
                        LoadAdditionalDataFromFile("RefTab_" + ((byte)_ptsTableToDownload).ToString() + ".xml", ref oHelper);
                        pnPercent = 90;
                    }
                    break;
                case (byte)dlPasses.DL_OBJECT_DOWNLOAD_PASS:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Let ETS load the tables", _passCounter));
                    // Unless the object tables were requested explicitly, the target is told that
                    // the application is loaded and its download flag is checked and idle before
                    // the standard image is created.
                    if (!_bObjectDownload)
                    {
                        int nModifyFeature = (int)MANUFACTURING_INFO.MA_MODIFY_INFO_APPLICATION_LOADED;
                        int nModifyFeatureValue = (int)VALID_MANUFACTURING_INFO.VM_APPLICATION_LOADED_DL_FLAG_CHECKED_IDLE;
                        ((IDeviceDescriptorInit)pTarget).SetDeviceFeature(nModifyFeature, nModifyFeatureValue);
                    }
                    IDeviceCreateImage pstdImageCreate = (IDeviceCreateImage)new StdDeviceCreateImage();
                    // & binds tighter than |, so the low byte of dwOptions is replaced by the
                    // forced flags and the group-communication bit is always added. For example,
                    // with dwOptions 0x103 and flags 0x01 the result is 0x103.
                    uint dwModifiedOptions = dwOptions & 0xFFFFFF00 | _nForceEts_Procedure_Flags | (uint)dlOptions.PROC_GROUP_COMMUNICATION;
                    HelperLogging.LogInfoString(String.Format("   standardImage.CreateImage dwOptions set to: {0:X}", dwModifiedOptions));
                    pstdImageCreate.CreateImage(pDeviceData, pTarget, eDeviceAccess, pCallback, dwModifiedOptions, out pImageOut, out ppProcedureStream);
                    oHelper.Attach(pImageOut, ppProcedureStream);

                    // The standard procedures are rewritten, with the large association format,
                    // before they are returned. The result is then rebuilt from the helper.
                    FixAddressAssocTables(oHelper, true);
                    pImageOut = oHelper.CreateNativeSegments();
                    ppProcedureStream = oHelper.CreateProcedureStream();

                    pnPercent = 97;
                    break;
                // Passes 17–19 repeat unload, load and allocation after the standard tables. Pass
                // 20 completes the load, and it is also the target when the table passes are
                // skipped.
                case (byte)dlPasses.DL_FIX_LOAD_STATE_PASS:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Appl. to unloaded", _passCounter));
                    SetAppUnloaded(ref oHelper);
                    pnPercent = 97;
                    break;
                case (byte)dlPasses.DL_FIX_LOAD_STATE_PASS + 1:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Appl. to loading", _passCounter));
                    SetAppLoading(ref oHelper);
                    pnPercent = 97;
                    break;
                case (byte)dlPasses.DL_FIX_LOAD_STATE_PASS + 2:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Alloc appl. segment", _passCounter));
                    AllocAppSegment(ref oHelper);
                    pnPercent = 97;
                    break;
                case (byte)dlPasses.DL_FIX_LOAD_STATE_PASS + 3:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Set appl. to loaded", _passCounter));
                    SetAppLoadComplete(ref oHelper);
                    pnPercent = 97;
                    break;
                // New_Download is written regardless of the run state read earlier. Pass 22 then
                // restarts the device.
                case (byte)dlPasses.DL_FIX_LOAD_STATE_PASS + 4:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Set TDD download flag to New_Download ({1})", _passCounter, ((byte)DownloadFlagStateByte.New_Download).ToString()));
                    SendProperty(new byte[1] { (byte)DownloadFlagStateByte.New_Download }, (byte)PropertyObjectIdSysB.User1Object, (byte)PropertyIdSystemB.SetTddDownloadedFlag, ref oHelper);
                    pnPercent = 99;
                    break;
                case (byte)dlPasses.DL_RESTART_PASS:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Restart device", _passCounter));
                    SetAppRestart(ref oHelper);
                    pnPercent = 99;
                    break;
                // Queues a new length/CRC read after the restart. The final pass stores it with
                // the BLOB.
                case (byte)dlPasses.DL_READ_CRC_PASS:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Read segment info, length and CRC", _passCounter));
                    ReadProperty((byte)PropertyObjectIdSysB.ApplicationObject, (byte)PropertyIdSystemB.SegmentLengthAndCRC, ref oHelper, 8);
                    pnPercent = 99;
                    break;
                case (byte)dlPasses.DL_STORE_DATA_PASS:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Store segment info and data", _passCounter));
                    oHelper.Attach(pImageIn, null);
                    StoreSegmentInfo(ref oHelper);
                    // The downloaded state is stored in ETS together with the modified flag and
                    // the segment info. With the SaveBlobToFile registry setting, it is also
                    // written to BlobDownloaded.xml.
                    if (!_bSaveBlobToFile)
                    {
                        _HelperEtsApi.SaveBlobDataAfterDownload(theDevice, _bModifiedImage, _sApplicationSegmentInfo, "");
                    }
                    else
                    {
                        _HelperEtsApi.SaveBlobDataAfterDownload(theDevice, _bModifiedImage, _sApplicationSegmentInfo, "BlobDownloaded.xml");
                    }

                    // Marks both parts as loaded again after the option bits cleared them on every
                    // pass.
                    theDevice.ParametersLoaded = -1;
                    theDevice.CommunicationPartLoaded = -1;

                    pImageOut = new IMAGE_SEGMENTS();
                    ppProcedureStream = null;

                    FreeResources();
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info: Finished!"));
                    // The end of the sequence is reported by throwing a COMException with HRESULT
                    // 1, after FreeResources has reset the counter to 0.
                    throw new COMException("Finish", 1);
                default:
                    HelperLogging.LogInfoString(String.Format("Multi-Pass Download info ({0}): Unexpected download state!", _passCounter));
                    FreeResources();
                    throw new InvalidOperationException(_helperApplProg.GetPlugInLanguageString("UnexpectedDownloadState"));

            }

            // The counter moves on after every successful pass. For example, when neither a full
            // nor an object download was chosen, the step after pass 15 jumps from 16 straight to
            // 20.
            if ((++_passCounter == (byte)dlPasses.DL_OBJECT_DOWNLOAD_PASS) && (!_bObjectDownload) && (!_bFullDownload))
            {
                // no address table download needed, skip address table download step
                HelperLogging.LogInfoString("Multi-Pass Download info: skip address table download!");
                _passCounter = (byte)dlPasses.DL_SET_LOADED_PASS;
            }

            // The last pass is the store-data pass, so the progress reads 100 only once the
            // counter has moved past it.
            if (_passCounter > _nLastPass)
            {
                pnPercent = 100;
            }

            // Whatever the selected pass queued in oHelper is returned to the host here. Passes
            // that queued nothing return an empty stream and empty segments.
            ppProcedureStream = oHelper.CreateProcedureStream();
            pImageOut = oHelper.CreateNativeSegments();
        }

        /// <summary>
        /// Takes the first byte of the CurrentParamTable read as the table number. It returns
        /// false, with the error sentinel set, only when table files exist but the segment is
        /// missing; without table files it returns true without reading.
        /// </summary>
        bool StoreCurrentTableInfo(ref ImageHelper helper)
        {
            if (_ptsTableToDownload != ProgTableState.PTS_NO_TABLE_FILES)
            {
                ImageSegment tableSeg = helper.FindImageSegment(new ResourceLocation(ADDRESS_SPACE.AS_SYSTEM, (byte)PropertyObjectIdSysB.User1Object, (byte)PropertyIdSystemB.CurrentParamTable));
                if (tableSeg != null)
                {
                    _ptsTableToDownload = (ProgTableState)tableSeg.Data[0];
                    HelperLogging.LogInfoString("StoreCurrentTableInfo: " + ((byte)_ptsTableToDownload).ToString());
                }
                else
                {
                    HelperLogging.LogErrorString("Segment not found after property read!");
                    _ptsTableToDownload = ProgTableState.PTS_ERROR_READING_TABLE;
                    return false;
                }
            }
            return true;
        }

        void StoreSegmentBaseAddress(ref ImageHelper helper)
        {
            _nApplicationSegmentBaseAddress = 0;
            ImageSegment segmentPointerSeg = helper.FindImageSegment(new ResourceLocation(ADDRESS_SPACE.AS_SYSTEM, (byte)PropertyObjectIdSysB.ApplicationObject, (byte)PropertyIdSystemB.SegmentPointer));
            if (segmentPointerSeg != null)
            {
                // The four bytes are combined big-endian. For example, 00 00 40 00 gives
                // 0x00004000. When the segment is missing, the address stays 0.
                _nApplicationSegmentBaseAddress = (uint)((segmentPointerSeg.Data[0] << 24) | (segmentPointerSeg.Data[1] << 16) | (segmentPointerSeg.Data[2] << 8) | (segmentPointerSeg.Data[3]));
                HelperLogging.LogInfoString(String.Format("StoreSegmentBaseAddress: {0:X8}", _nApplicationSegmentBaseAddress));
            }
            else
            {
                HelperLogging.LogErrorString("Segment base address not found after property read!");
            }
        }

        /// <summary>
        /// Resets the segment info and length first, so a missing segment leaves an empty string
        /// and length 0 rather than old values.
        /// </summary>
        void StoreSegmentInfo(ref ImageHelper helper)
        {
            _sApplicationSegmentInfo = "";
            _nAppSegmentLength = 0;
            ImageSegment infoSeg = helper.FindImageSegment(new ResourceLocation(ADDRESS_SPACE.AS_SYSTEM, (byte)PropertyObjectIdSysB.ApplicationObject, (byte)PropertyIdSystemB.SegmentLengthAndCRC));
            if (infoSeg != null)
            {
                // The first 4 of the 8 bytes form the segment length, big-endian. All 8 bytes,
                // including these, make up the hex info string.
                _nAppSegmentLength = (uint)((infoSeg.Data[0] << 24) | (infoSeg.Data[1] << 16) | (infoSeg.Data[2] << 8) | (infoSeg.Data[3]));
                for (byte i = 0; i < 8; i++)
                {
                    _sApplicationSegmentInfo += infoSeg.Data[i].ToString("X2");
                }
                HelperLogging.LogInfoString("StoreSegmentInfo: " + _sApplicationSegmentInfo);
            }
            else
            {
                HelperLogging.LogErrorString("Segment not found after property read!");
            }
        }

        /// <summary>
        /// Returns false, and so forces a full download, whenever table files exist and tables are
        /// requested, the application version changed, the table read failed, or the committed
        /// table differs from the running one. In those cases the table to load becomes the
        /// committed one. Otherwise tables are switched off, and the stored BLOB decides whether a
        /// partial download is possible with the current segment info.
        /// </summary>
        bool CheckCrcAndTable()
        {
            if (_ptsTableToDownload != ProgTableState.PTS_NO_TABLE_FILES)
            {
                if ((_bLoadTables) || _bAppVersionChanged || (_ptsTableToDownload == ProgTableState.PTS_ERROR_READING_TABLE) || (IsCurrentTableEqualRunningTable((byte)_ptsTableToDownload, _ApplProg) != 0xFF))
                {
                    _bLoadTables = true;
                    _ptsTableToDownload = (ProgTableState)_helperApplProg.GetCurrentTable();
                    return false;
                }
            }
            _bLoadTables = false;

            return _helperApplProg.IsPartialParamDownloadPossible(_Blob, _sApplicationSegmentInfo);
        }

        /// <summary>
        /// Returns 0xFF when the table last committed in the configuration equals nRunningTable,
        /// and otherwise returns the committed table number. Callers treat any value other than
        /// 0xFF as a mismatch.
        /// </summary>
        public byte IsCurrentTableEqualRunningTable(byte nRunningTable, XmlLib.ApplicationProgram ApplProg)
        {
            byte nLastCommittedConfigurationTableNumber = _helperApplProg.GetCurrentTable();

            if (nLastCommittedConfigurationTableNumber == nRunningTable)
            {
                return 0xff;
            }
            return nLastCommittedConfigurationTableNumber;
        }

        /// <summary>
        /// Queues allocation of a relative segment for the application object, using the maximum
        /// segment length from the application program. A length of 0 releases the resources and
        /// throws a localized error instead.
        /// </summary>
        void AllocAppSegment(ref ImageHelper helper)
        {
            helper.AddProcedure(Procedure.CreateStartProcedure());
            helper.AddProcedure(Procedure.CreateConnectProcedure());
            uint dwLength = _helperApplProg.GetMaxSegmentLengthFromApplProg();
            if (dwLength == 0)
            {
                FreeResources();
                throw new System.ArgumentException(_helperApplProg.GetPlugInLanguageString("LengthOfApplicationProgramNotFound"), _helperApplProg.GetPlugInLanguageString("Error"));
            }
            HelperLogging.LogInfoString("AllocAppSegment: length = " + dwLength.ToString("X4"));
            helper.AddProcedure(Procedure.CreateRelativeSegmentProcedure((byte)PropertyObjectIdSysB.ApplicationObject, dwLength, 0, 0));
            helper.AddProcedure(Procedure.CreateDisconnectProcedure());
            helper.AddProcedure(Procedure.CreateEndProcedure());
        }

        /// <summary>
        /// Queues load completion, a delay of 2000, a one-byte write of naData's zero-initialised
        /// byte to SetTddDownloadedFlag, a restart and a delay of 8000, all inside one
        /// connect/disconnect sequence.
        /// </summary>
        void SetAppDownloadFlag_LoadComplete_Restart(ref ImageHelper helper)
        {
            HelperLogging.LogInfoString("SetAppDownloadFlag_LoadComplete_Restart");
            byte[] naData = new byte[1];
            helper.AddProcedure(Procedure.CreateStartProcedure());
            helper.AddProcedure(Procedure.CreateConnectProcedure());
            helper.AddProcedure(Procedure.CreateLoadCompletedProcedure((byte)PropertyObjectIdSysB.ApplicationObject));
            helper.AddProcedure(Procedure.CreateDelayProcedure(2000));
            helper.AddProcedure(Procedure.CreatePropWriteDirectProcedure((byte)PropertyObjectIdSysB.User1Object, (byte)PropertyIdSystemB.SetTddDownloadedFlag, 1, naData));
            helper.AddProcedure(Procedure.CreateRestartProcedure());
            helper.AddProcedure(Procedure.CreateDelayProcedure(8000));
            helper.AddProcedure(Procedure.CreateDisconnectProcedure());
            helper.AddProcedure(Procedure.CreateEndProcedure());
        }

        /// <summary>
        /// The delay of 2000 comes before the connect, and the delay of 12000 comes after the
        /// restart and before the end. There is no disconnect procedure in this sequence.
        /// </summary>
        void SetAppRestart(ref ImageHelper helper)
        {
            HelperLogging.LogInfoString("SetAppRestart");

            helper.AddProcedure(Procedure.CreateStartProcedure());
            helper.AddProcedure(Procedure.CreateDelayProcedure(2000));
            helper.AddProcedure(Procedure.CreateConnectProcedure());
            helper.AddProcedure(Procedure.CreateRestartProcedure());
            helper.AddProcedure(Procedure.CreateDelayProcedure(12000));
            helper.AddProcedure(Procedure.CreateEndProcedure());
        }

        /// <summary>
        /// Here the delay of 2000 comes before start and connect, so the device has time after the
        /// previous pass before it is unloaded.
        /// </summary>
        void SetAppUnloaded(ref ImageHelper helper)
        {
            HelperLogging.LogInfoString("SetAppUnloaded");
            helper.AddProcedure(Procedure.CreateDelayProcedure(2000));
            helper.AddProcedure(Procedure.CreateStartProcedure());
            helper.AddProcedure(Procedure.CreateConnectProcedure());
            helper.AddProcedure(Procedure.CreateUnloadProcedure((byte)PropertyObjectIdSysB.ApplicationObject));
            helper.AddProcedure(Procedure.CreateDisconnectProcedure());
            helper.AddProcedure(Procedure.CreateEndProcedure());
        }

        /// <summary>
        /// Queues only the load command for the application object, wrapped in start/connect and
        /// disconnect/end.
        /// </summary>
        void SetAppLoading(ref ImageHelper helper)
        {
            HelperLogging.LogInfoString("SetAppLoading");
            helper.AddProcedure(Procedure.CreateStartProcedure());
            helper.AddProcedure(Procedure.CreateConnectProcedure());
            helper.AddProcedure(Procedure.CreateLoadProcedure((byte)PropertyObjectIdSysB.ApplicationObject));
            helper.AddProcedure(Procedure.CreateDisconnectProcedure());
            helper.AddProcedure(Procedure.CreateEndProcedure());
        }

        /// <summary>
        /// Queues load completion followed by a delay of 4000 before the disconnect.
        /// </summary>
        void SetAppLoadComplete(ref ImageHelper helper)
        {
            HelperLogging.LogInfoString("SetAppLoadComplete");
            helper.AddProcedure(Procedure.CreateStartProcedure());
            helper.AddProcedure(Procedure.CreateConnectProcedure());
            helper.AddProcedure(Procedure.CreateLoadCompletedProcedure((byte)PropertyObjectIdSysB.ApplicationObject));
            helper.AddProcedure(Procedure.CreateDelayProcedure(4000));
            helper.AddProcedure(Procedure.CreateDisconnectProcedure());
            helper.AddProcedure(Procedure.CreateEndProcedure());
        }

        /// <summary>
        /// Adds a zero-filled segment of nSize bytes at the property's location together with the
        /// procedure that fills it from the device. The caller must request at least as many bytes
        /// as the parser will index.
        /// </summary>
        void ReadProperty(byte nPropObj, byte nPropId, ref ImageHelper helper, uint nSize)
        {
            HelperLogging.LogInfoString("ReadProperty: " + nPropObj.ToString() + ", " + nPropId.ToString());
            helper.AddImageSegment(new ImageSegment(new ResourceLocation(ADDRESS_SPACE.AS_SYSTEM, nPropObj, nPropId),new byte[nSize]));
            helper.AddProcedure(Procedure.CreateStartProcedure());
            helper.AddProcedure(Procedure.CreateConnectProcedure());
            helper.AddProcedure(Procedure.CreateLoadImagePropertyProcedure(nPropObj, nPropId, 1, 1));
            helper.AddProcedure(Procedure.CreateDisconnectProcedure());
            helper.AddProcedure(Procedure.CreateEndProcedure());
        }

        /// <summary>
        /// Writes one element of data to the property. data must hold at least one byte, because
        /// the log line reads data[0].
        /// </summary>
        void SendProperty(byte[] data, byte nPropObj, byte nPropId, ref ImageHelper helper)
        {
            HelperLogging.LogInfoString("SendProperty: " + nPropObj.ToString() + ", " + nPropId.ToString() + ", " + data[0].ToString() + " ...");
            helper.AddProcedure(Procedure.CreateStartProcedure());
            helper.AddProcedure(Procedure.CreateConnectProcedure());
            helper.AddProcedure(Procedure.CreatePropWriteDirectProcedure(nPropObj, nPropId, 1, data));
            helper.AddProcedure(Procedure.CreateDisconnectProcedure());
            helper.AddProcedure(Procedure.CreateEndProcedure());
        }


        /// <summary>
        /// Returns true only when the segment is present and its first byte equals the expected
        /// state. A missing segment and a different byte both return false and are logged as
        /// errors.
        /// </summary>
        bool CheckLoadState(ImageHelper oHelper, PropertyObjectIdSysB nObject, LoadStateState nLoadState)
        {
            ImageSegment ldStateSeg = oHelper.FindImageSegment(new ResourceLocation(ADDRESS_SPACE.AS_SYSTEM, (byte)nObject, (byte)PropertyIdSystemB.LoadStateId));
            if (ldStateSeg != null)
            {
                if ((byte)nLoadState == ldStateSeg.Data[0])
                {
                    HelperLogging.LogInfoString("CheckLoadState OK: Expected=" + nLoadState.ToString() + ", Found=" + ldStateSeg.Data[0].ToString());
                    return true;
                }
                HelperLogging.LogErrorString("CheckLoadState FAILED: Expected=" + nLoadState.ToString() + ", Found=" + ldStateSeg.Data[0].ToString());
            }
            else
            {
                HelperLogging.LogErrorString("Segment not found after property read!");
            }
            return false;
        }

        /// <summary>
        /// Works the same way as CheckLoadState, but for the RunStateId property.
        /// </summary>
        bool CheckRunState(ImageHelper oHelper, PropertyObjectIdSysB nObject, RunStateState nRunState)
        {
            ImageSegment runStateSeg = oHelper.FindImageSegment(new ResourceLocation(ADDRESS_SPACE.AS_SYSTEM, (byte)nObject, (byte)PropertyIdSystemB.RunStateId));
            if (runStateSeg != null)
            {
                if ((byte)nRunState == runStateSeg.Data[0])
                {
                    HelperLogging.LogInfoString("CheckRunState OK: Expected=" + nRunState.ToString() + ", Found=" + runStateSeg.Data[0].ToString());
                    return true;
                }
                HelperLogging.LogErrorString("CheckRunState FAILED: Expected=" + nRunState.ToString() + ", Found=" + runStateSeg.Data[0].ToString());
            }
            else
            {
                HelperLogging.LogErrorString("Segment not found after property read!");
            }
            return false;
        }

        /// <summary>
        /// Also stores the application's comma-separated list of hardware types in _sHardwareType,
        /// replacing the placeholder default.
        /// </summary>
        bool CheckHardwareType(ImageHelper oHelper)
        {
            _sHardwareType = _helperApplProg.HwTypes;

            ImageSegment hwTypeSeg = oHelper.FindImageSegment(new ResourceLocation(ADDRESS_SPACE.AS_SYSTEM, (byte)PropertyObjectIdSysB.DeviceObject, (byte)PropertyIdSystemB.HardwareType));
            if (hwTypeSeg != null)
            {
                string sHardwareType = "";
                // The 6 bytes become 12 uppercase hex characters. For example, 00 01 02 0A 0B 0C
                // gives 0001020A0B0C.
                for (int i = 0; i < 6; i++)
                {
                    sHardwareType += hwTypeSeg.Data[i].ToString("X2");
                }

                // Each list entry must equal that string exactly. The comparison is case-sensitive
                // and no whitespace is trimmed.
                string[] sHwTypes = _sHardwareType.Split(',');
                foreach (string sTempHw in sHwTypes)
                {
                    if (sHardwareType == sTempHw)
                    {
                        HelperLogging.LogInfoString("CheckHardwareType OK, found=" + sHardwareType);
                        return true;
                    }
                }

                HelperLogging.LogErrorString("CheckHardwareType failed! Expected=" + _sHardwareType + ", found=" + sHardwareType);
                return false;
            }
            HelperLogging.LogErrorString("Segment not found after property read!");
            HelperLogging.LogErrorString("CheckHardwareType failed!");
            return false;

        }

        /// <summary>
        /// Parses the 5-byte program id read from the device and compares it against the AppIds of
        /// the application program. Along the way it records whether the id differs from the
        /// application assigned in ETS.
        /// </summary>
        bool CheckApplicationVersion(ImageHelper oHelper)
        {
            HelperLogging.LogInfoString("CheckApplicationVersion called");

            ImageSegment ProgIdSeg = oHelper.FindImageSegment(new ResourceLocation(ADDRESS_SPACE.AS_SYSTEM, (byte)PropertyObjectIdSysB.ApplicationObject, (byte)PropertyIdSystemB.ProgramId));
            if (ProgIdSeg != null)
            {

                ushort nManufacturerId, nDeviceId;
                byte nVersion;

                // Manufacturer and device id are 16-bit big-endian, and the version is one byte.
                // For example, 00 08 12 34 05 gives the id string 0008123405.
                nManufacturerId = (ushort)((ProgIdSeg.Data[0] << 8) | ProgIdSeg.Data[1]);
                nDeviceId = (ushort)((ProgIdSeg.Data[2] << 8) | ProgIdSeg.Data[3]);
                nVersion = (byte)ProgIdSeg.Data[4];

                string sAppId = nManufacturerId.ToString("X4") + nDeviceId.ToString("X4") + nVersion.ToString("X2");

                // The device id is compared as a hex string, ignoring case, because _sAppProgID is
                // stored as text. A difference only sets the flag and never rejects the device.
                if (nVersion != _nAppVersion || nManufacturerId != _nManufacturer || nDeviceId.ToString("X4").ToUpper() != _sAppProgID.ToUpper())
                {
                    HelperLogging.LogInfoString("   device id is different - set _bAppVersionChanged to true");
                    _bAppVersionChanged = true;
                }

                string sAppIds = _helperApplProg.AppIds;

                // An empty AppIds list accepts every device.
                if (sAppIds.Length == 0)
                {
                    HelperLogging.LogInfoString("   No AppId to check found, returning true, device id=0x" + sAppId);
                    return true;
                }

                string[] sAppIdList = sAppIds.Split(',');  // check all my application ids

                foreach (string sCurrentAppId in sAppIdList)
                {
                    // Entries that are not exactly 10 characters long are logged and skipped, so a
                    // list of only such entries rejects the device.
                    if (sCurrentAppId.Length != 10)
                    {
                        HelperLogging.LogErrorString("   Wrong AppId length found, expected=10, found=" + sCurrentAppId.Length);
                    }
                    else
                    {
                        int nCheckLength;

                        nCheckLength = sCurrentAppId.IndexOf("*");

                        // A * marks where the comparison stops. For example, 00081234** compares
                        // only the first 8 characters. A * at position 0, or no * at all, means
                        // all 10 characters are compared.
                        if (nCheckLength < 1) nCheckLength = 10;

                        // The comparison ignores case because both sides are lowered.
                        if (sAppId.ToLower().Substring(0, nCheckLength) == sCurrentAppId.ToLower().Substring(0, nCheckLength))
                        {
                            HelperLogging.LogInfoString("   CheckApplicationVersion OK, found=0x" + sAppId + ", device id=0x" + sAppId);
                            return true;
                        }
                    }

                }

                HelperLogging.LogErrorString("   No compatible application id found!  Device id=0x" + sAppId);
            }
            else
            {
                HelperLogging.LogErrorString("Segment not found after property read!");
            }

            return false;
        }

        /// <summary>
        /// Checks for a baggage file named with the manufacturer/program/version prefix and the
        /// given suffix.
        /// </summary>
        bool IsAdditionalDataFromFile(string sFileNameExtension)
        {
            return _Helper.IsAdditionalDataFile(_sBaggagePath, _sFileNamePrefix + sFileNameExtension);
        }

        /// <summary>
        /// Loads the first code segment of a table file and queues verified direct writes of it in
        /// 10-byte chunks, starting at the segment's address. A missing file releases the resources
        /// and throws a localized message.
        /// </summary>
        void LoadAdditionalDataFromFile(string sFileNameExtension, ref ImageHelper oHelper)
        {
            XmlLib.ApplicationProgram oAppProgTable = _Helper.LoadAdditionalDataFile(_sBaggagePath, _sFileNamePrefix + sFileNameExtension);
            if (oAppProgTable == null)
            {
                FreeResources();
                HelperLogging.LogErrorString("File not found!");
                throw new InvalidOperationException(_helperApplProg.GetPlugInLanguageString("FileNotFound") + ": " + _sFileNamePrefix + sFileNameExtension);
            }
            HelperLogging.LogInfoString("Downloading additional table data: " + _sFileNamePrefix + sFileNameExtension);
            oHelper.AddProcedure(Procedure.CreateStartProcedure());
            oHelper.AddProcedure(Procedure.CreateConnectProcedure());
            oHelper.AddProcedure(Procedure.CreateEnableVerifyOnWriteDirectProcedure(true));
            // Only the first code segment of the first static section is written. Any further
            // segments in the file are not used.
            byte[] naTableData = oAppProgTable.Static.First.CodeSegments.First.CodeSegment.First.Attributes.Data.Value;
            ushort dwStartAddress = (ushort)XmlLib.Helper.GetHexDecUintValueFromString(
                         oAppProgTable.Static.First.CodeSegments.First.CodeSegment.First.Attributes.Address.Value);
            byte[] naData;
            ushort dwLength = 0;
            // The index advances by the length of the chunk just written. For example, 23 bytes at
            // 0x1000 are written as 0x1000–0x1009, 0x100A–0x1013 and 0x1014–0x1016.
            for (ushort dwIndex = 0; dwIndex < naTableData.Length; dwIndex += dwLength)
            {
                naData = new byte[10];
                for (dwLength = 0; (dwLength < 10) && (dwIndex + dwLength < naTableData.Length); dwLength++)
                {
                    naData[dwLength] = naTableData[dwIndex + dwLength];
                }
                oHelper.AddProcedure(Procedure.CreateWriteDirectProcedure(dwStartAddress, (ushort)(dwStartAddress + dwLength - 1), naData));
                dwStartAddress += dwLength;

            }
            oHelper.AddProcedure(Procedure.CreateDisconnectProcedure());
            oHelper.AddProcedure(Procedure.CreateEndProcedure());

        }


        /// <summary>
        /// Disposes the controls of the application object and drops it and the BLOB. Because the
        /// counter returns to 0, the next call starts a new download and InitializeMembers rebuilds
        /// both.
        /// </summary>
        void FreeResources()
        {
            if (_APO != null)
            {
                _APO.DisposeAllControls();
            }
            _APO = null;
            _Blob = null;
            _passCounter = 0;
        }

        /// <summary>
        /// Reads the device's application identity, the registry switches and the configuration
        /// XML. It then builds _helperApplProg, loads or creates the BLOB, and creates and loads
        /// the application object. Most of this is skipped while _APO is still set, and it throws
        /// when the checksummed configuration file is missing or fails its check.
        /// </summary>
        void InitializeMembers(IDevice theDevice)
        {
            if (_HelperEtsApi == null)
            {
                _HelperEtsApi = new HelperEtsApi(theDevice);
            }

            // Manufacturer and program id are formatted as 4 hex digits and the version as 2, so
            // the prefix for the files has a fixed form such as 0008_1234_05_.
            _sAppManufacturer = ((IManufacturer)theDevice.ApplicationProgram.Manufacturer).ID.ToString("X4");
            _sAppProgID = theDevice.ApplicationProgram.DeviceType.ToString("X4");
            _sAppVersion = theDevice.ApplicationProgram.Version.ToString("X2");
            _nAppVersion = (ushort)theDevice.ApplicationProgram.Version;
            _nManufacturer = (uint)(((IManufacturer)theDevice.ApplicationProgram.Manufacturer).ID);
            _sBaggagePath = _Helper.GetBaggagePath(_nManufacturer, _sAppProgID + _sAppVersion);
            _sFileNamePrefix = _sAppManufacturer + "_" + _sAppProgID + "_" + _sAppVersion + "_";

            RegistryKey rkModelKey = HelperStatic.GetAppRegistryKey(false);

            // Each switch is on only when the registry value equals its own name. A missing value
            // reads as "" and therefore off.
            _bSaveBlobToFile = ((string)rkModelKey.GetValue("SaveBlobToFile", "")).CompareTo("SaveBlobToFile") == 0 ? true : false;
            _bLoadTables = ((string)rkModelKey.GetValue("LoadTables", "")).CompareTo("LoadTables") == 0 ? true : false;
            // The override is per application and is parsed as a decimal byte, for example "3". An
            // empty value means 0xFF, and text that does not parse makes byte.Parse throw.
            string sForceEts_Procedure_Flags = ((string)rkModelKey.GetValue("ForceEts_Procedure_Flags_" + _sAppProgID + _sAppVersion, ""));
            if (sForceEts_Procedure_Flags.Length == 0)
            {
                _nForceEts_Procedure_Flags = 0xFF;
            }
            else
            {
                _nForceEts_Procedure_Flags = byte.Parse(sForceEts_Procedure_Flags);
            }
            _bCheckRefFlag = ((string)rkModelKey.GetValue("Check", "")).CompareTo("Check") == 0 ? true : false;
            HelperLogging.LogFileName = Path.Combine(_Helper.GetKnxLogPath(), "GenericPlugIn.log");
            HelperLogging.LogDetails = ((string)rkModelKey.GetValue("LogDetails", "")).CompareTo("LogDetails") == 0 ? true : false;
            HelperLogging.LogPrivateFile = ((string)rkModelKey.GetValue("LogPrivateFile", "")).CompareTo("LogPrivateFile") == 0 ? true : false;
            rkModelKey.Close();


            HelperLogging.LogInfoString("PlugInWrapper: InitializeMembers called");

            CultureInfo culture = new CultureInfo((int)(Ets3Helper.CurrentRunningEts3Language));
            _sLanguageFileName = _sAppManufacturer + "_" + _sAppProgID + "_" + _sAppVersion + "_" + culture.Name.ToString() + ".xml";

            // The configuration is loaded only when no application object exists. After
            // FreeResources it is rebuilt on the next pass 0.
            if (_APO == null)
            {

                string sApplProgFileName = _sAppManufacturer + "_" + _sAppProgID + "_" + _sAppVersion + "_GenericPlugInAll.xml";

                // Only a file that passes the checksum check is loaded. Otherwise control falls
                // through to the exception below.
                if (HelperStatic.CheckFileChecksum(Path.Combine(_sBaggagePath, sApplProgFileName)))
                {

                    // load the application program from XML

                    XmlDocument oDoc = new XmlDocument();
                    // With no XmlResolver, external resources referenced by the document are not
                    // resolved while it loads.
                    oDoc.XmlResolver = null;
                    oDoc.Load(Path.Combine(_sBaggagePath, sApplProgFileName));
                    XmlElement oRootElem = Utils.GetRootElement(oDoc);

                    _ApplProg = new XmlLib.ApplicationProgram();
                    _ApplProg.Load(oRootElem);

                    // create memory mapper

                    _helperApplProg = new HelperApplicationProgram(_ApplProg, _sBaggagePath, _sAppProgID, _sAppVersion, _sAppManufacturer);
                    _helperApplProg.CheckFlag = _bCheckRefFlag;
                    _helperApplProg.EtsDeviceMlfb = theDevice.OrderNumber;
                    _helperApplProg.EtsDeviceProductName = theDevice.ProductName;
                    _helperApplProg.EtsDeviceProgramName = theDevice.ProgramName;
                    _helperApplProg.EtsDeviceAppManufacturer = _sAppManufacturer;
                    _helperApplProg.EtsDeviceAppId = _sAppProgID;
                    _helperApplProg.EtsDeviceAppVersion = _sAppVersion;
                    _helperApplProg.EtsDeviceAddress = theDevice.IndividualAddressText;

                    _HelperEtsApi.SetApplProgHandle(_helperApplProg);

                    Dynamic oDynam = new Dynamic(_ApplProg.Dynamic.First);

                    _helperApplProg.LoadAndGetLanguageOrDefaultLanguage(culture.Name.ToString(), _sBaggagePath, _sLanguageFileName);

                    // The BLOB comes from the device's stored ETS data when a non-empty string is
                    // returned. Otherwise a new one is created with default values and the
                    // application program's id.
                    if (_Blob == null)
                    {
                        XmlElement ApplProgInst = null;
                        string sApp = "";

                        if (_HelperEtsApi.LoadBlob(out sApp, theDevice) && sApp != null && sApp.Length > 0)
                        {

                            XmlDocument oTemp = new XmlDocument();
                            oTemp.XmlResolver = null;
                            oTemp.LoadXml(sApp);
                            ApplProgInst = Utils.GetRootElement(oTemp);
                        }

                        _Blob = new ApplicationProgramInstance();
                        if (ApplProgInst != null)
                        {
                            _Blob.Load(ApplProgInst);
                            _helperApplProg.SetBlob(_Blob);
                            HelperLogging.LogInfoString("Loaded BLOB data from ETS3");
                        }
                        else
                        {
                            HelperLogging.LogInfoString("Create new BLOB data!");
                            HelperApplicationProgram.SetBlobDefaultValues("V01_00", _ApplProg.Attributes.Id.StringValue, _Blob);
                            _helperApplProg.SetBlob(_Blob);
                        }

                    }

                    // The application object is loaded, all its pages are loaded, and value-change
                    // processing is triggered twice, before any pass reads the image from
                    // _helperApplProg.
                    _APO = _helperApplProg.CreateApplicationObject();

                    HelperLogging.LogInfoString("Load application object");
                    _APO.Load(null);

                    HelperLogging.LogInfoString("Load all pages");
                    _APO.LoadAllPages();

                    HelperLogging.LogInfoString("Update parameter values");
                    _APO.PanelValueChangedTriggered();
                    _APO.PanelValueChangedTriggered();

                    HelperLogging.LogInfoString("InitializeMembers finished");
                    return;
                }

                // This is reached only when _APO was null and the configuration file failed the
                // checksum check.
                throw new InvalidOperationException("Keine Konfigurationsdaten gefunden / Missing the configuration files");
            }
        }

        /// <summary>
        /// Writes the masked image to the log as hex, 16 addresses per line, each line labelled
        /// with its first and last address. Bytes whose mask is not 0xFF appear as --.
        /// </summary>
        void LogMemoryImage(byte[] naImage, byte[] naImageMask, uint nMapStartAddress)
        {
            string[] strLines = new string[2];

            uint nFirstAddress = _helperApplProg.MemoryGetFirstAddr();
            uint nLastAddress = _helperApplProg.MemoryGetLastAddr();

            HelperLogging.LogInfoString(String.Format("LogMemoryImage: ImageStart = {0:X8}, First/Last Address = {1:X8} / {2:X8}", nMapStartAddress, nFirstAddress, nLastAddress));
            HelperLogging.LogInfoString("Image Data:");

            // Addresses in the log are absolute (map start plus offset), while the arrays are
            // indexed by address minus the map start.
            strLines[0] = (nMapStartAddress + nFirstAddress).ToString("X8") + " - ";
            strLines[1] = "";

            // Pads the first line with one blank column per address between the preceding 16-byte
            // boundary and the first address. For example, a start at 0x4003 gives three blank
            // columns.
            for (uint i = nMapStartAddress + nFirstAddress; (i % 16) != 0; i--)
            {
                strLines[1] += "   ";
            }

            for (uint i = nMapStartAddress + nFirstAddress; i <= nMapStartAddress + nLastAddress; i++)
            {
                if (naImageMask[i - nMapStartAddress] == 0xFF)
                {
                    strLines[1] += naImage[i - nMapStartAddress].ToString("X2") + " ";
                }
                else
                {
                    strLines[1] += "-- ";
                }

                // A line is closed after each address whose low nibble is F. The next line then
                // starts at the following address.
                if (((i + 1) & 0xF) == 0)
                {
                    strLines[0] += i.ToString("X8");
                    HelperLogging.LogInfoString(String.Format("{0},  {1}", strLines[0], strLines[1]));
                    strLines[0] = (i + 1).ToString("X8") + " - ";
                    strLines[1] = "";
                }
            }

            // A partly filled last line is written with the last address as its end.
            if (strLines[1].Length > 0)
            {
                strLines[0] += (nMapStartAddress + nLastAddress).ToString("X8");
                HelperLogging.LogInfoString(String.Format("{0},  {1}", strLines[0], strLines[1]));
            }
        }

        /// <summary>
        /// Rebuilds the procedure list: the first procedure starting with 0x13 0x0B and the first
        /// starting with 0x23 0x0B are dropped, and the second of each has bytes 3–6 replaced by a
        /// length computed from the table entry count. Some procedures starting with 0x79 are
        /// clamped, procedures starting with 0x0C are removed, and everything else is kept in
        /// order. The image segments themselves are not changed.
        /// </summary>
        void FixAddressAssocTables(ImageHelper helper, bool bigAssocTableFormat)
        {
            ImageHelper tmpHelper = new ImageHelper();

            // The procedures are copied before the list is emptied, so they can be re-added
            // selectively in their original order.
            int nCntProc = helper.Procedures.Count;
            Procedure[] naProc = new Procedure[nCntProc];
            helper.Procedures.CopyTo(naProc);

            while (helper.Procedures.Count > 0)
            {
                helper.RemoveProcedure((Procedure)(helper.Procedures[0]));
            }

            uint dwCountOfAddressTable = 0;
            uint dwCountOfAssociationTable = 0;
            for (int i = 0; i < nCntProc; i++)
            {
                Procedure oProc = naProc[i];
                bool bAdder = true;

                if ((oProc.ProcedureData[0] == 0x13) && (oProc.ProcedureData[1] == 0x0B))
                {
                    if (dwCountOfAddressTable == 0)
                    {
                        bAdder = false;
                        dwCountOfAddressTable++;
                    }
                    else
                    {
                        // Only the second matching procedure is rewritten. The third and any later
                        // ones are added back unchanged.
                        if (dwCountOfAddressTable == 1)
                        {
                            ResourceLocation resLoc = new ResourceLocation((ADDRESS_SPACE)12, (byte)PropertyObjectIdSysB.AddrTableObject, 0x07);
                            ImageSegment seg = helper.FindImageSegment(resLoc);
                            ushort nCnt = (ushort)((seg.Data[0] << 8) | seg.Data[1]);
                            // The count is the first two bytes of the address table object's
                            // property 7, big-endian. For example, a count of 5 gives 2 + 10 = 12,
                            // written as 00 00 00 0C.
                            uint dwLength = (uint)(2 + 2 * nCnt);

                            oProc.ProcedureData[3] = (byte)((dwLength & 0xFF000000) >> 24);
                            oProc.ProcedureData[4] = (byte)((dwLength & 0x00FF0000) >> 16);
                            oProc.ProcedureData[5] = (byte)((dwLength & 0x0000FF00) >> 8);
                            oProc.ProcedureData[6] = (byte)((dwLength & 0x000000FF) >> 0);
                        }
                        dwCountOfAddressTable++;
                    }
                }
                else if ((oProc.ProcedureData[0] == 0x23) && (oProc.ProcedureData[1] == 0x0B))
                {
                    if (dwCountOfAssociationTable == 0)
                    {
                        bAdder = false;
                        dwCountOfAssociationTable++;
                    }
                    else
                    {
                        if (dwCountOfAssociationTable == 1)
                        {
                            ResourceLocation resLoc = new ResourceLocation((ADDRESS_SPACE)12, (byte)PropertyObjectIdSysB.AssocTableObject, 0x07);
                            ImageSegment seg = helper.FindImageSegment(resLoc);
                            ushort nCnt = (ushort)((seg.Data[0] << 8) | seg.Data[1]);
                            // The caller passes true, so the length is 2 + 4 × count. For example,
                            // 3 entries give 14.
                            int nMultiplier = bigAssocTableFormat ? 4 : 2;  // 4 byte associations or 2 byte associations?
                            uint dwLength = (uint)(2 + nMultiplier * nCnt);
                            oProc.ProcedureData[3] = (byte)((dwLength & 0xFF000000) >> 24);
                            oProc.ProcedureData[4] = (byte)((dwLength & 0x00FF0000) >> 16);
                            oProc.ProcedureData[5] = (byte)((dwLength & 0x0000FF00) >> 8);
                            oProc.ProcedureData[6] = (byte)((dwLength & 0x000000FF) >> 0);
                        }
                        dwCountOfAssociationTable++;

                    }
                    ;

                }
                else if ((oProc.ProcedureData[0] == 0x79))
                {
                    // Only procedures with object 1 or 2 in byte 6, the address and association
                    // tables, are examined. The segment looked up is property 7 of that object.
                    if ((oProc.ProcedureData[6] == 0x01) || (oProc.ProcedureData[6] == 0x02))
                    {
                        ResourceLocation resLoc = new ResourceLocation((ADDRESS_SPACE)12, oProc.ProcedureData[6], 0x07);
                        ImageSegment seg = helper.FindImageSegment(resLoc);
                        // The value is 20 bits wide: the low nibble of byte 5 supplies bits 16–19,
                        // and bytes 3 and 4 supply the rest. Values beyond the segment are clamped
                        // to its last index; for example, 0x30 with a segment of 0x20 bytes
                        // becomes 0x1F. The high nibble of byte 5 is kept.
                        uint dwDataToFix = (uint)((oProc.ProcedureData[3] << 8) | oProc.ProcedureData[4] | ((oProc.ProcedureData[5] & 0x0F) << 16));
                        if (dwDataToFix > seg.DataSize - 1)
                        {
                            dwDataToFix = seg.DataSize - 1;
                            oProc.ProcedureData[3] = (byte)((dwDataToFix & 0xFF00) >> 8);
                            oProc.ProcedureData[4] = (byte)((dwDataToFix & 0xFF) >> 0);
                            oProc.ProcedureData[5] = (byte)((oProc.ProcedureData[5] & 0xF0) | (byte)((dwDataToFix & 0xF0000) >> 16));
                        }
                    }
                }
                else if ((oProc.ProcedureData[0] == 0x0c)) // delete comment procedures
                {
                    // Procedures starting with 0x0C are dropped from the rebuilt list.
                    bAdder = false;
                }

                // Every procedure that was not dropped is added back in its original position,
                // including any that were modified in place.
                if (bAdder)
                {
                    helper.AddProcedure(oProc);
                }

            }
        }

        #endregion

        #region IDataPluginDeviceTransferParameters Members

        /// <summary>
        /// Throws a COMException with HRESULT E_FAIL (0x80004005) on every call, so this plug-in
        /// never offers parameter transfer.
        /// </summary>
        public void CanTransferParameters()
        {
            throw new COMException("not supported", unchecked((int)0x80004005));
        }

        /// <summary>
        /// Throws the same E_FAIL exception without touching the master or the target devices.
        /// </summary>
        public void TransferParameters(IDomBaseObject Master, IDomBaseCollection TargetDevices, IDomOperationProgress pProgress)
        {
            throw new COMException("not supported", unchecked((int)0x80004005));
        }

        #endregion
    }

}
