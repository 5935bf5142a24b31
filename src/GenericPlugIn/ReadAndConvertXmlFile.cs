/*
 * Builds one application-program XML document from files in a folder. ReadAndConvert routes by the
 * root element. A single application program is checked against the expected schema version and
 * converted when older. A load-control document instead names program files; each is loaded a set
 * number of times, patched by text replacement driven by shared counters, and then merged into one
 * program, with items deduplicated by their Id. MakeIdPrefix rewrites Id-like attribute values
 * with a prefix built from the root Id through AddIdPrefix, and the save methods write a document
 * with an optional checksum. Most failures are logged and turned into a null or false result, and
 * message boxes are shown unless quiet mode is set.
 */
using FileChecksum;
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using EIBA.Interop.EtecHawk;
using EIBA.Interop.EtecFwk;
using EIBA.Interop.EtecDOM;


namespace GenericPlugIn
{
    /// <summary>
    /// Has no instance state. Every method that does work is static, and the counter tables and
    /// merge target are passed between the static helpers as arguments.
    /// </summary>
    public class ReadAndConvertXmlFile
    {
        #region public 

        #region Members
        //---------------------------------
        public static String SchemaVersionExpected = "genericplugin_4.xsd";
        /// <summary>
        /// Schema file name passed to GetSchemaVersion when a document is tested as a LoadControl
        /// root; the field above plays the same role for an ApplicationProgram root.
        /// </summary>
        public static String SchemaVersionQuaveLiaExpected = "GenericPlugInLoadCtrl_2.xsd";
        #endregion
        //---------------------------------

        #region Functions

        //-------------------------------------------------------------------
        public ReadAndConvertXmlFile()
        {
        }
        //-------------------------------------------------------------------
        public static XmlDocument MakeIdPrefix(String baggagePath, String genericPlugInAllFilename)
        {
            XmlLib.HelperLogging.LogInfoString(String.Format("MakeIdPrefix called"));
            String absoluteFilePath = System.IO.Path.Combine(baggagePath, genericPlugInAllFilename);
            // A missing file is reported by the null return below, before any parsing is tried.
            if (!File.Exists(absoluteFilePath))
            {
                XmlLib.HelperLogging.LogErrorString(String.Format("MakeIdPrefix file not exist: {0}", genericPlugInAllFilename));
                return null;
            }

            XmlDocument docGenericPlugInAll = new XmlDocument();
            try
            {

                XmlLib.ApplicationProgram localApp = null;

                docGenericPlugInAll.Load(absoluteFilePath);
                // The prefixing below works on the raw serialized text, not on the DOM, so the
                // whole document is taken as one string here and parsed back once at the end.
                String allXmlFile = docGenericPlugInAll.InnerXml;
                // Each name starts with a space so that a search for " Id" can't hit the tail of "
                // RefId" or " ParamRefId". AddPrefix also skips a hit whose name continues with
                // other characters, such as " IdX=", because it accepts only spaces and '=' before
                // the opening quote.
                string[] idAttributes = new string[]
                {
                    " Id", " RefId", " CodeSegment", " TargetParamRefRef", " SourceParamRefRef", " ParamRefId", " DownloadIfParameterRefId"
                };

                localApp = new XmlLib.ApplicationProgram();
                localApp.Load(XmlLib.Utils.GetRootElement(docGenericPlugInAll));
                // The three prefix numbers come from fixed-offset slices of the root element's Id
                // attribute. The first and third slices are parsed with the default decimal style
                // and the middle one as hexadecimal. A slice that doesn't parse throws, and the
                // catch below turns that into a null return.
                AddIdPrefix aip = new AddIdPrefix(UInt32.Parse(localApp.Attributes.Id.Value.Substring(3, 4)),
                    UInt32.Parse(localApp.Attributes.Id.Value.Substring(8, 4), NumberStyles.HexNumber), UInt32.Parse(localApp.Attributes.Id.Value.Substring(13, 2)));

                int pointer = -1;
                // One full pass over the text for each attribute name. Each pass restarts at the
                // marker, because the previous pass may have lengthened the string. Text before
                // the marker never changes, so the marker's index stays valid between passes.
                for (int i = 0; i < idAttributes.Length; i++)
                {
                    // Only attributes after the first "DeviceDownloadCompatibility", or failing
                    // that the first "Languages", are prefixed. If neither occurs, the pointer is
                    // -1 and the while loop is skipped, so nothing is changed.
                    pointer = allXmlFile.IndexOf("DeviceDownloadCompatibility");
                    if (pointer == -1)
                        pointer = allXmlFile.IndexOf("Languages");
                    // AddPrefix returns the index where it found the attribute name, or -1 when
                    // there are no more. Resuming at that index plus one moves past the current
                    // hit. This still works after a rewrite, because the insertion happens after
                    // the name.
                    while (pointer != -1)
                    {
                        // For example, with the marker at 500 and " RefId" found at 620 and 910,
                        // the calls start at 501, 621 and 911, and the third returns -1. If no
                        // closing quote follows a hit, AddPrefix logs the error and still returns
                        // the hit's index, so the loop keeps going.
                        pointer = aip.AddPrefix(ref allXmlFile, pointer + 1, idAttributes[i]);
                    }
                }
                // Assigning InnerXml parses the rewritten text again. If that text is not
                // well-formed, the exception goes to the catch and the method returns null instead
                // of a half-updated document.
                docGenericPlugInAll.InnerXml = allXmlFile;


            }
            catch (Exception e)
            {
                // Any failure in parsing, Id slicing or rewriting ends here. The caller gets null
                // and only the log keeps the cause.
                XmlLib.HelperLogging.LogErrorString(String.Format("MakeIdPrefix exception: {0}", e));
                return null;
            }

            return docGenericPlugInAll;
        }

        //-------------------------------------------------------------------
        public static XmlDocument ReadAndConvert(string baggagePath, string filename, bool bQuiteMode)
        {

            XmlDocument docInput = new XmlDocument();

            // There is no try block in this method, so a missing or malformed file throws to the
            // caller. When the call comes from LoadAndConvertMultipleFiles, the exception is
            // caught there and the whole merge returns null.
            docInput.Load(Path.Combine(baggagePath, filename));

            uint xmlFileVersion;
            uint expectedVersion;
            // The root is first tested as a LoadControl document and then as an
            // ApplicationProgram. A document that matches neither falls through to the null at the
            // end.
            if (XmlLib.Helper.GetSchemaVersion(docInput, "LoadControl", SchemaVersionQuaveLiaExpected, out xmlFileVersion, out expectedVersion))
            {
                // An older load-control file is converted first. An equal version skips both
                // branches and goes straight to the multi-file load.
                if (expectedVersion > xmlFileVersion)
                {
                    docInput = XmlConverter.XmlDocumentConverter.ConvertXmlLoadControlFile(xmlFileVersion, expectedVersion, docInput);
                }
                else if (expectedVersion != xmlFileVersion)
                {
                    XmlLib.HelperLogging.LogErrorString(String.Format("Incompatible XML file loaded: expected <{0}> - loaded <{1}>", expectedVersion, xmlFileVersion));
                    // Quiet mode suppresses only the dialog. The error is logged and null is
                    // returned either way.
                    if (!bQuiteMode)
                        MessageBox.Show((String.Format("Nicht kompatible XML-Datei geladen / Incompatible XML file loaded{2}expected <{0}>{2}loaded   <{1}>", expectedVersion, xmlFileVersion, Environment.NewLine)), "Abbruch / Abort", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                // Each file named by the load-control document is read through ReadAndConvert
                // again, so a listed file can itself be a load-control document and be expanded
                // recursively.
                return LoadAndConvertMultipleFiles(docInput, baggagePath, SchemaVersionQuaveLiaExpected, bQuiteMode);
            }
            else if (XmlLib.Helper.GetSchemaVersion(docInput, "ApplicationProgram", SchemaVersionExpected, out xmlFileVersion, out expectedVersion))
            {
                // An up-to-date program is returned as loaded, without conversion.
                if (xmlFileVersion == expectedVersion)
                {
                    return docInput;
                }
                else if ((xmlFileVersion < 3) || (xmlFileVersion > expectedVersion))
                {
                    XmlLib.HelperLogging.LogErrorString(String.Format("Incompatible XML file loaded: expected <{0}> - loaded <{1}>", expectedVersion, xmlFileVersion));
                    if (!bQuiteMode)
                        MessageBox.Show((String.Format("Nicht kompatible XML-Datei geladen / Incompatible XML file loaded{2}expected <{0}>{2}loaded   <{1}>", expectedVersion, xmlFileVersion, Environment.NewLine)), "Abbruch / Abort", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                // convert to newest version
                return XmlConverter.XmlDocumentConverter.ConvertXmlFile(xmlFileVersion, expectedVersion, docInput);
            }
            // Reached when neither schema check succeeds. No message is logged or shown for this
            // case.
            return null;
        }

        //---------------------------------
        private static XmlDocument LoadAndConvertMultipleFiles(XmlDocument docLoadControl, String baggagePath, String currentSchemaFilename, bool bQuiteMode)
        {
            // Root elements of every successfully loaded copy, kept in load order. The first entry
            // becomes the base of the merge.
            ArrayList loadList = new ArrayList();
            // Global counters, keyed by CounterId. Each value is an int array whose slot 0 holds
            // the current value and slot 1 the increment. These arrays are shared by every load
            // file, so their values carry over from one file to the next.
            Hashtable htCounter = new Hashtable();
            XmlDocument docAPsum;

            try
            {
                // get LoadControl file attributes
                XmlLibQuaveLia.LoadControl loadControl = new XmlLibQuaveLia.LoadControl();
                loadControl.Load(XmlLib.Utils.GetRootElement(docLoadControl));

                // load CounterValues
                if (loadControl._listCounterValuesType.Count > 0)
                {
                    for (int i = 0; i < loadControl.CounterValues.First._listCounterValueType.Count; i++)
                    {
                        XmlLibQuaveLia.CounterValueType cvt = loadControl.CounterValues.First._listCounterValueType[i];
                        // Start and increment are read through GetHexDecIntValueFromString, so
                        // both come from the attribute text.
                        int[] counterValues = new int[] { XmlLib.Helper.GetHexDecIntValueFromString(cvt.Attributes.CounterValueStart.Value), XmlLib.Helper.GetHexDecIntValueFromString(cvt.Attributes.CounterValueIncrement.Value) };
                        // Hashtable.Add throws on a repeated CounterId. The exception is caught
                        // below and the whole load returns null.
                        htCounter.Add(cvt.Attributes.CounterId.Value, counterValues);
                    }
                }

                // load loadFiles
                for (int i = 0; i < loadControl._listLoadFileType.Count; i++)
                {
                    XmlLibQuaveLia.LoadFileType lft = loadControl._listLoadFileType[i];
                    String currentFileName = Path.Combine(baggagePath, lft.Attributes.FileName.Value);
                    // A listed file that doesn't exist is skipped without a log entry or a dialog.
                    if (File.Exists(currentFileName))
                    {
                        // read file parameters
                        if (lft.Attributes.Count.Value > 0)
                        {
                            // Per-file counters are rebuilt for each load-file entry, so they
                            // restart at their start value, while the global counters keep
                            // counting.
                            Hashtable counterValues = new Hashtable();
                            // load CounterValues1
                            if (lft._listCounterValues1Type.Count > 0)
                            {
                                for (int j = 0; j < lft.CounterValues.First._listCounterValueType.Count; j++)
                                {
                                    XmlLibQuaveLia.CounterValueType cvt = lft.CounterValues.First._listCounterValueType[j];
                                    int[] cv = new int[] { XmlLib.Helper.GetHexDecIntValueFromString(cvt.Attributes.CounterValueStart.Value), XmlLib.Helper.GetHexDecIntValueFromString(cvt.Attributes.CounterValueIncrement.Value) };
                                    counterValues.Add(cvt.Attributes.CounterId.Value, cv);
                                }
                            }

                            // The file is read from disk again on every pass, so each copy is an
                            // independent document that receives its own replacements and counter
                            // values.
                            for (int count = 0; count < lft.Attributes.Count.Value; count++)
                            {
                                // load each file, count times
                                XmlDocument docAP = ReadAndConvert(baggagePath, lft.Attributes.FileName.Value, bQuiteMode);

                                // A copy that failed to load is not added and does not advance the
                                // counters, so the next good copy gets the value the failed one
                                // would have had.
                                if (null != docAP)
                                {
                                    // Do String Replacements
                                    for (int j = 0; j < lft._listReplaceStringType.Count; j++)
                                    {
                                        XmlLibQuaveLia.ReplaceStringType rst = lft.ReplaceString[j];
                                        // Every occurrence of OldText in the serialized text is
                                        // replaced, including occurrences in element names. With a
                                        // counter starting at 1 and incrementing by 1, a NewText
                                        // of "Ch" becomes "Ch1" in the first copy and "Ch2" in the
                                        // second. An empty ref id adds no number. An id found in
                                        // neither table adds "-1". The text is parsed again after
                                        // each replacement.
                                        docAP.InnerXml = docAP.InnerXml.Replace(rst.Attributes.OldText.Value, rst.Attributes.NewText.Value + (String.IsNullOrEmpty(rst.Attributes.AddCounterValueRefId.Value) ? "" : GetCounterValue(htCounter, counterValues, rst.Attributes.AddCounterValueRefId.Value).ToString()));
                                    }

                                    // add to root array
                                    loadList.Add(XmlLib.Utils.GetRootElement(docAP));

                                    // increment counter values
                                    IncrementCounterValues(htCounter, counterValues);
                                }
                            }
                        }
                    }
                }

                XmlLib.ApplicationProgram localApp;
                // The merged program comes back through the out parameter. A merge failure has
                // already been logged and reported, so only null is returned here.
                if (!MergeXmlFiles(loadList, out localApp, bQuiteMode))
                {
                    return null;
                }

                // create final xml to return
                docAPsum = new XmlDocument();
                // A fresh document receives the serialized merged program.
                localApp.Save(docAPsum, docAPsum.DocumentElement);

            }
            catch (Exception e)
            {
                // Load, replacement and counter errors all end here, and none of the copies loaded
                // so far are returned.
                XmlLib.HelperLogging.LogErrorString("LoadAndConvertMultipleFiles: Exception during file reading: " + e.Message);
                if (!bQuiteMode)
                    MessageBox.Show("LoadAndConvertMultipleFiles: Exception during file reading: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return docAPsum;
        }

        //---------------------------------
        private static bool MergeXmlFiles(ArrayList elements, out XmlLib.ApplicationProgram appRoot, bool bQuiteMode)
        {
            // With an empty list, appRoot stays a new empty program and true is returned.
            appRoot = new XmlLib.ApplicationProgram();
            try
            {
                // The loop counter is 1-based, so load == 1 marks the first element, which becomes
                // the base program. Every later element is folded into it.
                for (int load = 1; load <= elements.Count; load++)
                {
                    XmlElement oApElement = (XmlElement)elements[load - 1];
                    if (1 == load)
                    {
                        // first file load
                        appRoot.Load(oApElement);
                        // Called on the base here and on every later program below, before their
                        // Static and Dynamic sections are walked.
                        HelperApplicationProgramNameSpace.HelperApplicationProgram.CreateAllNeededRootElements(appRoot);
                        // if dynamic does not contain a DynamicType that has a container, add one
                        if (appRoot._listDynamicType.Count == 0)
                        {
                            // The Dynamic section of the base always has at least one entry, so
                            // later files have a Dynamic.First to merge into.
                            appRoot._listDynamicType.AddNewApplicationDynamic_t();
                        }
                        continue;
                    }
                    // following files

                    XmlLib.ApplicationProgram localApp = new XmlLib.ApplicationProgram();
                    // Each later program is loaded into its own object. Only items taken from it
                    // are moved into appRoot.
                    localApp.Load(oApElement);

                    HelperApplicationProgramNameSpace.HelperApplicationProgram.CreateAllNeededRootElements(localApp);

                    // CodeSegments
                    if (localApp.Static.First.CodeSegments.First._listCodeSegmentType.Count > 0)
                    {
                        // The section loops below follow one rule: an item is appended only when
                        // no item already in the root has the same Id. The first file to define an
                        // Id wins. Items appended earlier are checked too, so a repeat within the
                        // same later file is also dropped.
                        for (int i = 0; i < localApp.Static.First.CodeSegments.First._listCodeSegmentType.Count; i++)
                        {
                            bool bFound = false;
                            XmlLib.CodeSegmentType localCST = localApp.Static.First.CodeSegments.First.CodeSegment[i];
                            for (int j = 0; j < appRoot.Static.First.CodeSegments.First._listCodeSegmentType.Count; j++)
                            {
                                if (appRoot.Static.First.CodeSegments.First.CodeSegment[j].Attributes.Id.Value == localCST.Attributes.Id.Value)
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                            if (!bFound)
                            {
                                appRoot.Static.First.CodeSegments.First._listCodeSegmentType.Add(localCST);
                            }
                        }
                    }
                    // ParameterTypes
                    if (localApp.Static.First.ParameterTypes.First._listParameterTypeType.Count > 0)
                    {
                        for (int i = 0; i < localApp.Static.First.ParameterTypes.First._listParameterTypeType.Count; i++)
                        {
                            bool bFound = false;
                            XmlLib.ParameterTypeType localPTT = localApp.Static.First.ParameterTypes.First.ParameterType[i];
                            for (int j = 0; j < appRoot.Static.First.ParameterTypes.First._listParameterTypeType.Count; j++)
                            {
                                if (appRoot.Static.First.ParameterTypes.First.ParameterType[j].Attributes.Id.Value == localPTT.Attributes.Id.Value)
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                            if (!bFound)
                            {
                                appRoot.Static.First.ParameterTypes.First._listParameterTypeType.Add(localPTT);
                            }
                        }
                    }
                    // Parameters
                    if (localApp.Static.First.Parameters.First.Choice.Count > 0)
                    {
                        for (int i = 0; i < localApp.Static.First.Parameters.First.Choice.Count; i++)
                        {
                            // Union entries from later files are skipped, so only the base file's
                            // unions reach the result.
                            if (localApp.Static.First.Parameters.First.Choice[i].ClassName != XmlLib.ClassNameEnumeration.UnionType)
                            {
                                bool bFound = false;
                                XmlLib.Parameter_tType localPT = (XmlLib.Parameter_tType)localApp.Static.First.Parameters.First.Choice[i];
                                for (int j = 0; j < appRoot.Static.First.Parameters.First.Choice.Count; j++)
                                {
                                    if (appRoot.Static.First.Parameters.First.Choice[j].ClassName != XmlLib.ClassNameEnumeration.UnionType)
                                    {
                                        // Union entries already in the root are skipped, because
                                        // they cannot be cast to Parameter_tType for the Id
                                        // comparison.
                                        if (((XmlLib.Parameter_tType)appRoot.Static.First.Parameters.First.Choice[j]).Attributes.Id.Value == localPT.Attributes.Id.Value)
                                        {
                                            bFound = true;
                                            break;
                                        }
                                    }
                                }
                                if (!bFound)
                                {
                                    appRoot.Static.First.Parameters.First.Choice.Add(localPT);
                                }
                            }
                        }
                    }
                    // ParameterRefs
                    if (localApp.Static.First.ParameterRefs.First._listParameterRefType.Count > 0)
                    {
                        for (int i = 0; i < localApp.Static.First.ParameterRefs.First._listParameterRefType.Count; i++)
                        {
                            bool bFound = false;
                            XmlLib.ParameterRef_tType localPRT = localApp.Static.First.ParameterRefs.First.ParameterRef[i];
                            for (int j = 0; j < appRoot.Static.First.ParameterRefs.First._listParameterRefType.Count; j++)
                            {
                                if (appRoot.Static.First.ParameterRefs.First.ParameterRef[j].Attributes.Id.Value == localPRT.Attributes.Id.Value)
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                            if (!bFound)
                            {
                                appRoot.Static.First.ParameterRefs.First._listParameterRefType.Add(localPRT);
                            }
                        }
                    }
                    // ComObjectTable
                    if (localApp.Static.First.ComObjectTable.First._listComObjectType.Count > 0)
                    {
                        for (int i = 0; i < localApp.Static.First.ComObjectTable.First._listComObjectType.Count; i++)
                        {
                            bool bFound = false;
                            XmlLib.ComObjectType localCOT = localApp.Static.First.ComObjectTable.First.ComObject[i];
                            for (int j = 0; j < appRoot.Static.First.ComObjectTable.First._listComObjectType.Count; j++)
                            {
                                if (appRoot.Static.First.ComObjectTable.First.ComObject[j].Attributes.Id.Value == localCOT.Attributes.Id.Value)
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                            if (!bFound)
                            {
                                appRoot.Static.First.ComObjectTable.First._listComObjectType.Add(localCOT);
                            }
                        }
                    }
                    // ComObjectRefs
                    if (localApp.Static.First.ComObjectRefs.First._listComObjectRefType.Count > 0)
                    {
                        for (int i = 0; i < localApp.Static.First.ComObjectRefs.First._listComObjectRefType.Count; i++)
                        {
                            bool bFound = false;
                            XmlLib.ComObjectRefType localCORT = localApp.Static.First.ComObjectRefs.First.ComObjectRef[i];
                            for (int j = 0; j < appRoot.Static.First.ComObjectRefs.First._listComObjectRefType.Count; j++)
                            {
                                if (appRoot.Static.First.ComObjectRefs.First.ComObjectRef[j].Attributes.Id.Value == localCORT.Attributes.Id.Value)
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                            if (!bFound)
                            {
                                appRoot.Static.First.ComObjectRefs.First._listComObjectRefType.Add(localCORT);
                            }
                        }
                    }
                    // Dynamics
                    if (localApp._listDynamicType.Count > 0)
                    {
                        // Top-level dynamic entries use different rules. Channels are merged by
                        // Id, channel choices are always appended, channel-independent blocks are
                        // merged, and any other kind is dropped.
                        for (int i = 0; i < localApp.Dynamic.First.Choice.Count; i++)
                        {
                            switch (localApp.Dynamic.First.Choice[i].ClassName)
                            {
                                case XmlLib.ClassNameEnumeration.Channel_tType:
                                    CheckFirstLevelChannel(ref appRoot, (XmlLib.Channel_tType)localApp.Dynamic.First.Choice[i]);
                                    break;
                                case XmlLib.ClassNameEnumeration.ChannelChoose_tType:
                                    // No duplicate check is made here, so every file that contains
                                    // a ChannelChoose adds its own copy.
                                    appRoot.Dynamic.First.Choice.Add(localApp.Dynamic.First.Choice[i]);
                                    break;
                                case XmlLib.ClassNameEnumeration.ChannelIndependentBlockType:
                                    CheckFirstChannelIndependentBlock(ref appRoot, (XmlLib.ChannelIndependentBlockType)localApp.Dynamic.First.Choice[i]);
                                    break;
                                default:
                                    {
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // One bad file aborts the whole merge. appRoot may already hold part of the merged
                // content, but the false return tells the caller to discard it.
                XmlLib.HelperLogging.LogErrorString("Errors during merging the input files!");
                XmlLib.HelperLogging.LogErrorString(e.Message);
                if (!bQuiteMode)
                    MessageBox.Show("Fehler beim Zusammenfügen der XML-Dateien!" + "\r" + "Errors during merging the input files!" + "\r" + "\r" + e.Message, "Abbruch / Abort", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        //---------------------------------
        private static int GetCounterValue(Hashtable htCounter1, Hashtable htCounter2, String id)
        {
            // The global table is searched first, so a global counter hides a per-file counter
            // with the same id. Keys that are not strings never match.
            foreach (DictionaryEntry de in htCounter1)
            {
                if (de.Key as string != id)
                    continue;

                int[] counterValues = de.Value as int[];
                // Slot 0 holds the current value, which the last increment has already advanced.
                return (counterValues == null) ? -1 : counterValues[0];
            }
            foreach (DictionaryEntry de in htCounter2)
            {
                if (de.Key as string != id)
                    continue;

                int[] counterValues = de.Value as int[];
                return (counterValues == null) ? -1 : counterValues[0];
            }
            // Returned when the id is in neither table. The caller appends this value as "-1".
            return -1;
        }

        //---------------------------------
        private static void IncrementCounterValues(Hashtable htCounter1, Hashtable htCounter2)
        {
            // The arrays are changed in place, so every copy's counters advance once, however many
            // replacements used them. For example, a global counter that starts at 16 with
            // increment 1 gives 16, 17, 18 and 19 to four copies, even when they come from two
            // load files.
            foreach (DictionaryEntry de in htCounter1)
            {
                if (null != (de.Value as int[]))
                {
                    int[] counterValues = de.Value as int[];
                    counterValues[0] += counterValues[1];
                }
            }
            foreach (DictionaryEntry de in htCounter2)
            {
                if (null != (de.Value as int[]))
                {
                    int[] counterValues = de.Value as int[];
                    counterValues[0] += counterValues[1];
                }
            }
        }

        //---------------------------------
        private static void CheckFirstLevelChannel(ref XmlLib.ApplicationProgram appRoot, XmlLib.Channel_tType channel)
        {
            bool bFound = false;
            // Only top-level channels in the root are searched, and the first one with the same Id
            // receives the merged children.
            for (int iRootC = 0; iRootC < appRoot.Dynamic.First.Choice.Count; iRootC++)
            {
                if (appRoot.Dynamic.First.Choice[iRootC].ClassName == XmlLib.ClassNameEnumeration.Channel_tType)
                {
                    XmlLib.Channel_tType localChannel = (XmlLib.Channel_tType)appRoot.Dynamic.First.Choice[iRootC];
                    if (localChannel.Attributes.Id.Value == channel.Attributes.Id.Value)
                    {
                        // channel found in root
                        bFound = true;
                        // A matching channel is not replaced. Its children are merged into the
                        // root's copy.
                        CheckParameterBlockInChannel(ref localChannel, channel);
                        break;
                    }
                }
            }
            if (!bFound)
            {
                // An unmatched channel is appended whole, with all its children.
                appRoot.Dynamic.First.Choice.Add(channel);
            }
        }



        //---------------------------------
        private static void CheckParameterBlockInChannel(ref XmlLib.Channel_tType chRoot, XmlLib.Channel_tType chMerge)
        {
            // Check Channel for ParameterBlocks
            for (int i = 0; i < chMerge.Choice.Count; i++)
            {
                // Child rules inside a channel are as follows. Parameter blocks are deduplicated
                // by Id and ComObjectRefRefs by RefId. ComObjectChooses are always appended, and
                // any other child kind is dropped.
                switch (chMerge.Choice[i].ClassName)
                {
                    case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
                        bool bPBFound = false;
                        XmlLib.ComObjectParameterBlock_tType pbLocalMerge = (XmlLib.ComObjectParameterBlock_tType)chMerge.Choice[i];
                        for (int pbRootC = 0; pbRootC < chRoot.Choice.Count; pbRootC++)
                        {
                            if (chRoot.Choice[pbRootC].ClassName == XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType)
                            {
                                XmlLib.ComObjectParameterBlock_tType pbLocalRoot = (XmlLib.ComObjectParameterBlock_tType)chRoot.Choice[pbRootC];
                                // When a block with the same Id exists, the incoming block is
                                // discarded whole and nothing inside it is merged.
                                if (pbLocalRoot.Attributes.Id.Value == pbLocalMerge.Attributes.Id.Value)
                                {
                                    // in root ChannelParameterBlock already available
                                    bPBFound = true;
                                    break;
                                }
                            }
                        }
                        if (!bPBFound)
                        {
                            // add pb to root channel
                            chRoot.Choice.Add(pbLocalMerge);
                        }
                        break;
                    case XmlLib.ClassNameEnumeration.ComObjectRefRef_tType:
                        bool bRbFound = false;
                        XmlLib.ComObjectRefRef_tType rbLocalMerge = (XmlLib.ComObjectRefRef_tType)chMerge.Choice[i];
                        for (int rbRootC = 0; rbRootC < chRoot.Choice.Count; rbRootC++)
                        {
                            if (chRoot.Choice[rbRootC].ClassName == XmlLib.ClassNameEnumeration.ComObjectRefRef_tType)
                            {
                                XmlLib.ComObjectRefRef_tType rbLocalRoot = (XmlLib.ComObjectRefRef_tType)chRoot.Choice[rbRootC];
                                // ComObjectRefRefs are matched on RefId, not Id, so two references
                                // to the same object in one channel are merged into one.
                                if (rbLocalRoot.Attributes.RefId.Value == rbLocalMerge.Attributes.RefId.Value)
                                {
                                    // in root ComObjectRefRef already available
                                    bRbFound = true;
                                    break;
                                }
                            }
                        }
                        if (!bRbFound)
                        {
                            // add ComObjectRefRef to root channel
                            chRoot.Choice.Add(rbLocalMerge);
                        }
                        break;
                    case XmlLib.ClassNameEnumeration.ComObjectChoose_tType:
                        // ComObjectChoose found
                        XmlLib.ComObjectChoose_tType rbLocal = (XmlLib.ComObjectChoose_tType)chMerge.Choice[i];
                        // Appended without a duplicate check, so repeated files add repeated
                        // chooses.
                        chRoot.Choice.Add(rbLocal);
                        break;
                    default:
                        {
                            break;
                        }
                }
            }
        }

        //---------------------------------
        private static void CheckFirstChannelIndependentBlock(ref XmlLib.ApplicationProgram appRoot, XmlLib.ChannelIndependentBlockType cibtMerge)
        {
            // Without a channel-independent block in the root, take over the whole block
            if (FirstChannelIndependentBlock(appRoot) == null)
            {
                // The root has no channel-independent block, so the incoming one is added by
                // reference along with its children.
                appRoot.Dynamic.First.Choice.Add(cibtMerge);
                return;
            }
            // Check all Parameterblocks
            for (int pbMerge = 0; pbMerge < cibtMerge._listParameterBlock4Type.Count; pbMerge++)
            {
                CheckParameterBlockInIndependentBlock(ref appRoot, cibtMerge._listParameterBlock4Type[pbMerge]);
            }
            // Check all Choices
            for (int pbMerge = 0; pbMerge < cibtMerge._listchoose8Type.Count; pbMerge++)
            {
                // Chooses are not compared with what is already present, so each one is appended.
                AddChooseInIndependentBlock(ref appRoot, cibtMerge._listchoose8Type[pbMerge]);
            }
        }

        //---------------------------------
        private static void AddChooseInIndependentBlock(ref XmlLib.ApplicationProgram appRoot, XmlLib.ParameterBlockChoose_tType chMerge)
        {
            // Choices are appended to the first channel-independent block in the root without a
            // duplicate check.
            XmlLib.ChannelIndependentBlockType cibt = FirstChannelIndependentBlock(appRoot);
            // This is null only if the root has no channel-independent block. The caller has
            // already ruled that out.
            if (cibt != null)
            {
                cibt._listchoose8Type.Add(chMerge);
            }
        }

        //---------------------------------
        private static XmlLib.ChannelIndependentBlockType FirstChannelIndependentBlock(XmlLib.ApplicationProgram appRoot)
        {
            for (int iRootC = 0; iRootC < appRoot.Dynamic.First.Choice.Count; iRootC++)
            {
                if (appRoot.Dynamic.First.Choice[iRootC].ClassName == XmlLib.ClassNameEnumeration.ChannelIndependentBlockType)
                {
                    return (XmlLib.ChannelIndependentBlockType)appRoot.Dynamic.First.Choice[iRootC];
                }
            }
            return null;
        }

        //---------------------------------
        private static void CheckParameterBlockInIndependentBlock(ref XmlLib.ApplicationProgram appRoot, XmlLib.ParameterBlock4Type pbMerge)
        {
            XmlLib.ChannelIndependentBlockType cibt = null;
            // Every channel-independent block in the root is scanned. A block whose Id appears in
            // any of them is dropped.
            for (int iRootC = 0; iRootC < appRoot.Dynamic.First.Choice.Count; iRootC++)
            {
                if (appRoot.Dynamic.First.Choice[iRootC].ClassName == XmlLib.ClassNameEnumeration.ChannelIndependentBlockType)
                {
                    cibt = (XmlLib.ChannelIndependentBlockType)appRoot.Dynamic.First.Choice[iRootC];
                    for (int pbRootC = 0; pbRootC < cibt._listParameterBlock4Type.Count; pbRootC++)
                    {
                        XmlLib.ParameterBlock4Type pb = cibt._listParameterBlock4Type[pbRootC];
                        if (pb.Attributes.Id.Value == pbMerge.Attributes.Id.Value)
                        {
                            // in root ChannelParameterBlock already available
                            return;
                        }
                    }
                }
            }
            // cibt holds the last channel-independent block found, so a new parameter block goes
            // into the last root block, while AddChooseInIndependentBlock uses the first.
            if (null != cibt)
            {
                cibt._listParameterBlock4Type.Add(pbMerge);
            }
        }

        //---------------------------------
        public static void SaveXmlDocument(string baggagePath, string filename, XmlDocument document, bool checksum)
        {
            try
            {
                String outputFilename = Path.Combine(baggagePath, filename);

                XmlLib.HelperLogging.LogInfoString("SaveXmlDocument called, filename = " + outputFilename);

                // Missing directories along the path are created before the save.
                if (!Directory.Exists(baggagePath))
                {
                    Directory.CreateDirectory(baggagePath);
                }
                document.Save(outputFilename);
                if (checksum)
                {
                    UInt32 iChecksum = 0;
                    // Runs only after a successful save, on the written file. The computed value
                    // in iChecksum is not used here.
                    Checksum.CalculateChecksum(outputFilename, ref iChecksum, HashOptions.WriteChecksum);
                }
            }
            catch (Exception e)
            {
                // Save and checksum errors are only logged. The caller gets no result and no
                // exception, so a failed save is invisible without the log.
                XmlLib.HelperLogging.LogErrorString("SaveXmlDocument failed: " + e.Message);
            }
        }

        //---------------------------------
        public static void SaveApplicationProgramXml(string baggagePath, string filename, XmlLib.ApplicationProgram applicationProgram, bool checksum)
        {
            try
            {
                XmlLib.HelperLogging.LogInfoString("SaveApplicationProgramXml called ...");
                XmlDocument document = new XmlDocument();
                // The program is serialized into a new, empty document, which is then saved
                // through SaveXmlDocument.
                applicationProgram.Save(document, document.DocumentElement);

                SaveXmlDocument(baggagePath, filename, document, checksum);

            }
            catch (Exception e)
            {
                // Catches only serialization errors. SaveXmlDocument handles its own failures and
                // doesn't rethrow them.
                XmlLib.HelperLogging.LogErrorString("SaveApplicationProgramXml failed: " + e.Message);
            }
        }

        #endregion

        #endregion
    }
}
