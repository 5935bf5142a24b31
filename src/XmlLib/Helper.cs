/*
 * Collects static conversion and validation helpers for reading program XML, plus instance methods
 * for file locations and for loading an additional data file. The number helpers accept plain
 * decimal or 0x hex text, and on failure they fall back to the input string or to 0, logging parse
 * errors. The schema checks inspect the root element name and its xsi:noNamespaceSchemaLocation
 * attribute. They either match an expected version text or pull three-digit version numbers from
 * both strings. The size helpers map com object size codes and size labels to bit counts, with 0
 * for anything unknown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using XmlLib;
using System.Globalization;

namespace XmlLib
{
    public class Helper
    {
        private class ParameterTypeHelper
        {
            private string _sId;
            private string _sName;
            private string _sDescription;
            private string _sUIHint;
            private string _sTypeName;
            private ElementBase _oElementBase;

            public ParameterTypeHelper(string sID, string sName, string sDescription, string sUIHint, string sTypeName, ElementBase oTypeElement)
            {
                _sId = sID;
                _sName = sName;
                _sDescription = sDescription;
                _sUIHint = sUIHint;
                _sTypeName = sTypeName;
                _oElementBase = oTypeElement;
            }

            public ParameterTypeHelper()
            {
                _sId = "";
                _sName = "";
                _sDescription = "";
                _sUIHint = "";
                _sTypeName = "";
                _oElementBase = null;
            }

            public string Id
            {
                get { return _sId; }
                set { _sId = value; }
            }
            public string Name
            {
                get { return _sName; }
                set { _sName = value; }
            }
            public string Description
            {
                get { return _sDescription; }
                set { _sDescription = value; }
            }
            public string UIHint
            {
                get { return _sUIHint; }
                set { _sUIHint = value; }
            }
            public string TypeName
            {
                get { return _sTypeName; }
                set { _sTypeName = value; }
            }
            public ElementBase TypeElement
            {
                get { return _oElementBase; }
                set { _oElementBase = value; }
            }
        }

        /// <summary>
        /// Only a lowercase 0x prefix triggers conversion, so 0x1A gives 26 while 0X1A is returned
        /// as is. Text with a dot after the prefix is parsed as a float in the current culture
        /// instead of as hex. A converted result is written with the invariant culture.
        /// </summary>
        public static string GetDecimalValueAsString(string value)
        {
            string returnValue = value;
            // in case of a "0x" in front of the value, we want to have a "normal" decimal string shown in the label
            if (value.StartsWith("0x"))   // in case of a hex string
            {
                try
                {
                    returnValue = (value.IndexOf('.') != -1) ? float.Parse(value.Substring(2)).ToString(CultureInfo.InvariantCulture) : long.Parse(value.Substring(2), System.Globalization.NumberStyles.HexNumber).ToString(CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    // Any parse failure, including an empty remainder after 0x, returns the
                    // original text.
                    return (value);
                }
            }
            return (returnValue);
        }

        /// <summary>
        /// Text containing 0x anywhere is read as hex after dropping its first two characters, so
        /// the prefix must lead: 0x20 gives 32 and 20 gives 20. Any failure, null input included,
        /// is logged and gives 0, which callers cannot tell from a parsed zero.
        /// </summary>
        public static uint GetHexDecUintValueFromString(string s)
        {
            try
            {
                // in case of no leading "0x" that's a pure decimal value
                return (s.ToLower().IndexOf("0x") == -1) ? UInt32.Parse(s) : UInt32.Parse(s.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            catch (Exception ex)
            {
                HelperLogging.LogErrorString("GetHexDecUintValueFromString: String to uint was not possible!!! String=" + s + "  --> Message= " + ex.Message);
            }
            return (0);
        }

        /// <summary>
        /// Same rules as the uint version; hex is read as a raw 32-bit pattern, so 0xFFFFFFFF gives
        /// -1, and failure gives 0.
        /// </summary>
        public static int GetHexDecIntValueFromString(string s)
        {
            try
            {
                // in case of no leading "0x:" then it's a pure decimal value
                return (s.ToLower().IndexOf("0x") == -1) ? int.Parse(s) : int.Parse(s.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            catch (Exception ex)
            {
                HelperLogging.LogErrorString("GetHexDecIntValueFromString: String to int was not possible!!! String=" + s + "  --> Message= " + ex.Message);
            }
            return (0);
        }

        #region SchemaVersion

        /// <summary>
        /// Needs a LoadControl root with a non-empty schema location. An empty expected string
        /// accepts any location; otherwise the expected text must appear in the location, ignoring
        /// case. Unlike CheckSchemaVersion it shows no message box.
        /// </summary>
        public static bool CheckSchemaVersionLoadContol(XmlDocument docLoad, string schemaVersionExpected)
        {
            HelperLogging.LogInfoString("CheckSchemaVersionLoadContol called");

            if (docLoad.DocumentElement == null || docLoad.DocumentElement.Attributes == null || docLoad.DocumentElement.Name != "LoadControl")
                return false;

            string strSchemaLocation = "";
            for (int i = 0; i < docLoad.DocumentElement.Attributes.Count; i++)
            {
                if (docLoad.DocumentElement.Attributes[i].Name == "xsi:noNamespaceSchemaLocation")
                {
                    strSchemaLocation = docLoad.DocumentElement.Attributes[i].Value;
                    break;
                }
            }
            // && binds tighter than ||, so this reads: no location, or an expected text that the
            // location lacks.
            if (strSchemaLocation.Length == 0 || schemaVersionExpected.Length > 0 && strSchemaLocation.ToLower().IndexOf(schemaVersionExpected.ToLower()) == -1)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Same test for an ApplicationProgram root, but each rejection is logged and shown in a
        /// blocking message box before false is returned.
        /// </summary>
        public static bool CheckSchemaVersion(XmlDocument docLoad, string schemaVersionExpected)
        {
            HelperLogging.LogInfoString("CheckSchemaVersion called");

            if (docLoad.DocumentElement == null || docLoad.DocumentElement.Attributes == null || docLoad.DocumentElement.Name != "ApplicationProgram")
            {
                HelperLogging.LogErrorString("Wrong XML file loaded (wrong element or no attributes)");
                MessageBox.Show("Falsche XML-Datei geladen / Wrong XML file loaded!", "Abbruch / Abort", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            string strSchemaLocation = "";
            for (int i = 0; i < docLoad.DocumentElement.Attributes.Count; i++)
            {
                if (docLoad.DocumentElement.Attributes[i].Name == "xsi:noNamespaceSchemaLocation")
                {
                    strSchemaLocation = docLoad.DocumentElement.Attributes[i].Value;
                }
            }
            if (strSchemaLocation.Length == 0 || schemaVersionExpected.Length > 0 && strSchemaLocation.ToLower().IndexOf(schemaVersionExpected.ToLower()) == -1)
            {
                HelperLogging.LogErrorString(String.Format("Incompatible XML file loaded: expected <{0}> - loaded <{1}>", schemaVersionExpected, strSchemaLocation));
                MessageBox.Show(String.Format("Nicht kompatible XML-Datei geladen / Incompatible XML file loaded{2}expected <{0}>{2}loaded   <{1}>", schemaVersionExpected, strSchemaLocation, Environment.NewLine), "Abbruch / Abort", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Collects only the digits among the last three characters and skips any others, so v1a2
        /// gives 12 and ab7 gives 7. Strings shorter than three characters are handled by skipping
        /// negative positions. Returns false with 0 when no digit is found.
        /// </summary>
        public static bool UintFromIntegerStringUpTo3CharAtTheEnd(string uintString, out uint uintNumber)
        {
            uintNumber = 0;
            String sNumber = "";
            for (int i = uintString.Length - 3; i < uintString.Length; i++)
            {
                if (i >= 0 && uintString[i] >= '0' && uintString[i] <= '9')
                    sNumber += uintString[i];
            }

            try
            {
                if (sNumber.Length > 0)
                {
                    uintNumber = UInt32.Parse(sNumber, System.Globalization.NumberStyles.Integer, null);
                    return true;
                }
            }
            catch (Exception e)
            {
                HelperLogging.LogErrorString("UintFromIntegerStringUpTo3CharAtTheEnd: no version found - " + e.Message);
            }
            return false;
        }

        // Help method used by IsSchemeFileUpToDate(OtherSchemaVersions)
        public static bool GetSchemaVersion(XmlDocument docLoad, string schemaRootElementName, string schemaVersionExpected, out uint versionFound, out uint versionExpected)
        {
            // Both versions come from fixed positions. The expected text loses its last four
            // characters and its last three digits are read, so schema_v105.xsd gives 105. The
            // found version is the three characters that start seven before the end of the schema
            // location, so schema_v104.xsd gives 104. The result is true whenever a long enough
            // location exists, even if either number stayed 0.
            HelperLogging.LogInfoString("GetSchemaVersion called");
            versionFound = 0;
            versionExpected = 0;

            if (docLoad.DocumentElement == null || docLoad.DocumentElement.Attributes == null || docLoad.DocumentElement.Name != schemaRootElementName)
            {
                HelperLogging.LogInfoString("GetSchemaVersion: no document to check");
                return false;
            }

            // we expect a schemaVersionExpectedBlank = String xx.yymmn_zzzU0vvv
            // we accept at least five chars only:   xx.yymmn?U0vvv
            if (schemaVersionExpected.Length < 5)
            {
                HelperLogging.LogErrorString("GetSchemaVersion: invalid schemaVersionExpected parameter = " + schemaVersionExpected);
                return false;
            }
            else
                UintFromIntegerStringUpTo3CharAtTheEnd(schemaVersionExpected.Substring(0, schemaVersionExpected.Length - 4), out versionExpected);

            String strSchemaLocation = "";
            for (int i = 0; i < docLoad.DocumentElement.Attributes.Count; i++)
            {
                if (docLoad.DocumentElement.Attributes[i].Name == "xsi:noNamespaceSchemaLocation")
                {
                    strSchemaLocation = docLoad.DocumentElement.Attributes[i].Value;
                    break;
                }
            }
            // Seven or fewer characters leave no room for the three version digits plus the
            // four-character tail, so the method returns false with versionFound 0.
            if (strSchemaLocation.Length > 7)
            {
                UintFromIntegerStringUpTo3CharAtTheEnd(strSchemaLocation.Substring(strSchemaLocation.Length - 7, 3), out versionFound);
                return true;
            }
            return false;
        }

        #endregion SchemaVersion
        #region Helper
        /// <summary>
        /// Replaces only the first escaped line break, written as backslash characters rather than
        /// control characters. The four-character backslash r backslash n is preferred, and the
        /// two-character backslash n is searched only when that is absent. For example a\r\nb\r\nc
        /// becomes a, a real newline, then b\r\nc. Text without either sequence is returned
        /// unchanged.
        /// </summary>
        public static string NewLine2EnvironmentNewLine(string sText)
        {
            int iLen = 4;
            int index = sText.IndexOf(@"\r\n");
            if (index < 0)
            {
                index = sText.IndexOf(@"\n");
                iLen = 2;
            }
            if (index >= 0)
            {
                string sReplText = sText.Substring(0, index);
                sReplText += System.Environment.NewLine;
                sReplText += sText.Substring(index + iLen);
                return sReplText;
            }
            else return sText;
        }


        /// <summary>
        /// A null source adds nothing. Otherwise a new reference is appended to the list with the
        /// source's Id and RefId and one value element. That element's content is copied from the
        /// source's first value only when the source has one.
        /// </summary>
        public static void SetInstanceParameterRefFromImport(ParameterInstanceRef_tType oPIR, ParameterInstanceRef_tTypeList oPIRL)
        {
            if (oPIR == null)
                return;

            ParameterInstanceRef_tType newPIR = oPIRL.AddNewParameterInstanceRef_t();
            newPIR.Attributes.Id.Value = oPIR.Attributes.Id.Value;
            newPIR.Attributes.RefId.Value = oPIR.Attributes.RefId.Value;
            newPIR._listValueType.AddNewValue();
            if (oPIR._listValueType.Count > 0)
            {
                newPIR.Value.First.ElementValue = oPIR.Value.First.ElementValue;
            }
        }

        /// <summary>
        /// Maps a com object size code to bits: 0..3 give 1..4 bits, 4..7 give 8, 8..18 give 16..96
        /// (for example 10 gives 32), 19 gives 112. Anything else gives 0.
        /// </summary>
        public static UInt32 CoSizeToBitSize(UInt32 nCoSize)
        {
            if (nCoSize < 4)
                return nCoSize + 1;
            else if (nCoSize < 8)
                return 8;
            else if (nCoSize < 19)
                return (nCoSize - 8u + 2u) * 8u;
            else if (nCoSize == 19u)
                return 7u * 16u;

            return 0;
        }

        /// <summary>
        /// Matching is exact and case-sensitive after Bytes is shortened to Byte, so 2 Bytes gives
        /// 16. Sizes of 5 to 7 bits round up to a full byte of 8, 13 Byte is not listed, and any
        /// unknown label gives 0.
        /// </summary>
        public static UInt32 CoSizeStringToBitSize(string sSize)
        {   // the size used when inserting a com object via wizard inside an application program
            sSize = sSize.Replace("Bytes", "Byte");
            
            if (sSize == "1 Bit")
                return 1;
            else if (sSize == "2 Bit")
                return 2;
            else if (sSize == "3 Bit")
                return 3;
            else if (sSize == "4 Bit")
                return 4;
            else if (sSize == "5 Bit")
                return 8;
            else if (sSize == "6 Bit")
                return 8;
            else if (sSize == "7 Bit")
                return 8;
            else if (sSize == "1 Byte")
                return 8;
            else if (sSize == "2 Byte")
                return 16;
            else if (sSize == "3 Byte")
                return 24;
            else if (sSize == "4 Byte")
                return 32;
            else if (sSize == "5 Byte")
                return 40;
            else if (sSize == "6 Byte")
                return 48;
            else if (sSize == "7 Byte")
                return 56;
            else if (sSize == "8 Byte")
                return 64;
            else if (sSize == "9 Byte")
                return 72;
            else if (sSize == "10 Byte")
                return 80;
            else if (sSize == "11 Byte")
                return 88;
            else if (sSize == "12 Byte")
                return 96;
            else if (sSize == "14 Byte")
                return 112;

            return 0;
        }
        #endregion Helper

        #region Directory
        /// <summary>
        /// Combines the common program files folder, fixed folder names, the manufacturer number in
        /// decimal and the application id text; nothing is created on disk. Unlike the static
        /// helpers, this needs a Helper instance.
        /// </summary>
        public string GetBaggagePath(UInt32 nManufacturer, string sApplIdVersion)
        {
            string sPath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles), "EIBA sc", "Baggage");
            sPath = Path.Combine(sPath, nManufacturer.ToString(), sApplIdVersion);
            HelperLogging.LogInfoString("GetBaggagePath return = " + sPath);
            return sPath;
        }

        /// <summary>
        /// Same base folder as GetBaggagePath, with a Log subfolder.
        /// </summary>
        public string GetKnxLogPath()
        {
            string sPath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles), "EIBA sc", "Log");
            HelperLogging.LogInfoString("GetKnxLogPath return = " + sPath);
            return sPath;
        }
        #endregion Directory

        #region AdditionalDataFile

        /// <summary>
        /// Creating a directory also creates missing parent folders; failures are logged and
        /// swallowed, so callers that depend on the folder must check for it themselves.
        /// </summary>
        public static void CreateDir(string dirName)
        {
            try
            {
                if (!Directory.Exists(dirName))
                {
                    Directory.CreateDirectory(dirName);
                }
            }
            catch (Exception e)
            {
                HelperLogging.LogErrorString(String.Format("CreateDir failed for {0}{1}{0}{2}", Environment.NewLine, dirName, e.Message));
            }
        }

        /// <summary>
        /// Only checks that the combined path exists as a file; nothing is validated or loaded.
        /// </summary>
        public bool IsAdditionalDataFile(string sPath, string sFileName)
        {
            if (File.Exists(Path.Combine(sPath, sFileName)))
            {
                HelperLogging.LogInfoString("IsAdditionalDataFile, " + sFileName + " Found");
                return true;
            }
            HelperLogging.LogInfoString("IsAdditionalDataFile, " + sFileName + " Not Found");
            return false;
        }

        /// <summary>
        /// Loads only when the file's checksum check passes and returns null otherwise. The
        /// XmlResolver is cleared so that loading resolves no external resources. Read or parse
        /// errors from doc.Load are not caught here.
        /// </summary>
        public ApplicationProgram LoadAdditionalDataFile(string sPath, string sFileName)
        {
            if (HelperStatic.CheckFileChecksum(Path.Combine(sPath, sFileName)))
            {
                ApplicationProgram oAddPrgData = new ApplicationProgram();
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(Path.Combine(sPath, sFileName));
                oAddPrgData.Load(Utils.GetRootElement(doc));
                HelperLogging.LogInfoString("LoadAdditionalDataFile, " + sFileName + " Loaded");
                return oAddPrgData;
            }
            HelperLogging.LogInfoString("LoadAdditionalDataFile, " + sFileName + " Not Loaded");
            return null;
        }



        #endregion AdditionalDataFile
    }


}
