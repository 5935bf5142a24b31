/*
 * Process-wide static logging switches and helpers. Error and info messages always go to
 * Logger.StaticLog and are also appended, each with a timestamped prefix, to a file when
 * LogPrivateFile is true and LogFileName is not empty. Setting LogFileName tries to create its
 * directory and clears the name if that fails, so only the Logger output remains. LogTimeInfo
 * writes only to the trace output.
 */
using System;
using System.IO;

namespace XmlLib
{
    public class HelperLogging
    {
        private static bool _bLogDetails = false;
        private static bool _bLogPrivateFile = false;
        private static string _sLogFileName = "";

        public static bool LogDetails
        {
            get { return _bLogDetails; }
            set { _bLogDetails = value; }
        }
        public static bool LogPrivateFile
        {
            get { return _bLogPrivateFile; }
            set { _bLogPrivateFile = value; }
        }
        public static string LogFileName
        {
            get { return _sLogFileName; }
            set
            {
                _sLogFileName = value;
                // CheckPathExist may set the name back to "" through this setter; that nested call
                // returns at once on the empty check.
                CheckPathExist();
            }
        }
        public static bool LogClear()
        {
            try
            {
                // Deletes only when private file logging is on; it also returns true when there
                // was nothing to delete.
                if (LogPrivateFile && LogFileName.Length > 0 && File.Exists(LogFileName))
                {
                    File.Delete(LogFileName);
                }
                return true;
            }
            catch (Exception e)
            {
                LogErrorString("LogClear failed: " + e.Message + e.StackTrace);
            }
            return false;
        }
        public static bool LogErrorString(string sInfo)
        {
            Logger.StaticLog.LogError(sInfo);
            return (LogString(true, sInfo));
        }
        public static bool LogInfoString(string sInfo)
        {
            Logger.StaticLog.LogInfo(sInfo);
            return (LogString(false, sInfo));
        }
        public static bool LogInfoStringDetail(string sInfo)
        {
            // Without LogDetails the message is dropped but success is still reported.
            if (LogDetails)
            {
                Logger.StaticLog.LogInfo(sInfo);
                return (LogString(false, sInfo));
            }
            else
            {
                return true;
            }
        }
        public static void LogTimeInfo(string sInfo)
        {
            // "s" is the sortable date-time pattern, the same stamp LogString uses.
            string sVar = DateTime.Now.ToString("s") + " --> " + sInfo;
            System.Diagnostics.Trace.WriteLine(sVar);
        }
        private static bool LogString(bool bError, string sInfo)
        {
            string sErrorInfo;
            // Both prefixes are seven characters, so timestamps line up in the file.
            sErrorInfo = (bError) ? "Error: " : "Info:  ";
            sErrorInfo += string.Format("{0} --> {1}", DateTime.Now.ToString("s"), sInfo);
            try
            {
                // When private logging is off or no name is set, nothing is written and true is
                // returned.
                if (LogPrivateFile)
                {
                    if (LogFileName.Length > 0)
                    {
                        // Opens in append mode for each message, creating the file if needed.
                        var oWrite = new StreamWriter(LogFileName, true);
                        oWrite.WriteLine(sErrorInfo);
                        oWrite.Flush();
                        oWrite.Close();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // Failures go to the Logger directly rather than through LogErrorString, which
                // would call LogString again.
                Logger.StaticLog.LogError("LogString failed: " + e.Message + e.StackTrace);
            }
            return false;
        }
        /// <summary>
        /// Keeps the name when it is empty, the file exists, it has no directory part or the
        /// directory exists; otherwise it tries to create the directory and clears the name if that
        /// fails.
        /// </summary>
        private static void CheckPathExist()
        {
            if (string.IsNullOrEmpty(LogFileName))
            {
                return;
            }
            if (File.Exists(LogFileName))
            {
                return;
            }
            string sDir = Path.GetDirectoryName(LogFileName);
            if (string.IsNullOrEmpty(sDir) || Directory.Exists(sDir))
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(sDir);
                if (Directory.Exists(sDir))
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            // Clearing through the property disables file output in LogString and LogClear.
            LogFileName = "";
        }
    }
}
