/*
 * Static logging facade over a framework log service. The static constructor creates one instance
 * whose constructor looks up the log stream service, reads the global log level and keeps a log
 * source under a fixed name. If any step throws, s_logger is null and every log call does nothing.
 * The Log* methods map LogLevel onto LOGSEVERITY and write the message. Each public construction
 * repeats the lookup and overwrites the shared fields.
 */
using System;
using EIBA.Interop.EtecFwk;
using System.Runtime.InteropServices;

namespace Logger
{

    public class StaticLog
    {
        public enum LogLevel
        {
            Critical = 0,
            Error = 1,
            Warning = 2,
            Info = 3,
            Detail = 4
        }

        #region Members

        private static StaticLog s_staticLog;
        /// <summary>
        /// Stays Error unless the lookup succeeds. Only IsInfoLogOn reads it, so Log does not
        /// filter by it.
        /// </summary>
        private static LOGSEVERITY s_loglevel = LOGSEVERITY.Error;
        /// <summary>
        /// Null means logging is unavailable; every write checks this first.
        /// </summary>
        private static LogSource s_logger;
        private static string s_logInstanceName = "SiemensPlugIn";

        #endregion Members

        #region constructor

        /// <summary>
        /// Runs once, before the first use of a static member.
        /// </summary>
        static StaticLog()
        {
            s_staticLog = new StaticLog();
        }


        public StaticLog()
        {      
            // get the logger
            try
            {
                // The same GUID is passed by reference both as service id and as interface id.
                Guid logServiceId = Marshal.GenerateGuidForType(typeof(LogStream));
                LogSourceClass logSource = new LogSourceClass();
                logSource.Source = s_logInstanceName;
                IFwkControl fwkControl = (IFwkControl)new FwkManagerClass();
                object theLogServ;
                ((EIBA.Interop.EtecFwk.IServiceProvider)fwkControl).RemoteQueryService(
                    ref logServiceId, ref logServiceId, out theLogServ);
                LogStream logStream = (LogStream)theLogServ;
                s_loglevel = logStream.GetGlobalLogLevel();

                // Assigned only after the level has been read, so a failure in any earlier step
                // leaves logging off.
                s_logger = logSource;
            }
            catch (Exception)
            {
                s_logger = null;
            }
        }

        #endregion constructor

        public static void LogInfo(string message)
        {
            Log(LogLevel.Info, message);
        }

        public static void LogWarning(string message)
        {
            Log(LogLevel.Warning, message);
        }

        /// <summary>
        /// Logs only the message, without the stack trace that LogError(Exception) adds.
        /// </summary>
        public static void LogWarning(Exception ex)
        {
            Log(LogLevel.Warning, ex.Message);
        }

        public static void LogDetail(string message)
        {
            Log(LogLevel.Detail, message);
        }

        public static void Log(LogLevel level, string message)
        {
            if (s_logger != null)
            {
                s_logger.Log(LogLevelToEts3Level(level), message);
            }
        }

        public static void LogError(string message)
        {
            Log(LogLevel.Error, message);
        }

        public static void LogError(Exception ex)
        {
            // Message and stack trace are joined with a single newline.
            Log(LogLevel.Error, ex.Message + "\n" + ex.StackTrace);
        }

        public static void LogException(Exception ex)
        {
            // Unlike Log, this formats the message and stack trace on CRLF-separated lines and
            // writes them directly at Error severity.
            if (s_logger != null)
            {
                // no logging of critical level - so just use error level
                s_logger.Log(LOGSEVERITY.Error, String.Format("MessageText: {0}\r\nStackTrace: {1}",
                     ex.Message,
                     ex.StackTrace));
            }
        }

        public static bool IsInfoLogOn()
        {
            // True for Info, Detail or Debugging; Critical, Error and Warning give false.
            return (s_loglevel == LOGSEVERITY.Info
                || s_loglevel == LOGSEVERITY.Detail
                || s_loglevel == LOGSEVERITY.Debugging);
        }

        #region private methods

        private static LOGSEVERITY LogLevelToEts3Level(LogLevel level)
        {
            LOGSEVERITY loglevel = LOGSEVERITY.Error;
            switch (level)
            {
                case LogLevel.Critical: loglevel = LOGSEVERITY.Critical; break;
                case LogLevel.Detail: loglevel = LOGSEVERITY.Detail; break;
                case LogLevel.Error: loglevel = LOGSEVERITY.Error; break;
                case LogLevel.Info: loglevel = LOGSEVERITY.Info; break;
                case LogLevel.Warning: loglevel = LOGSEVERITY.Warning; break;
                // Reached only by an undefined LogLevel value cast from an integer, which then
                // logs as Error.
                default: loglevel = LOGSEVERITY.Error; break;
            }
            return loglevel;
        }

        private static LogLevel Ets3LevelToLogLevel(LOGSEVERITY ets3Level)
        {
            LogLevel loglevel = LogLevel.Error;
            switch (ets3Level)
            {
                case LOGSEVERITY.Critical: loglevel = LogLevel.Critical; break;
                case LOGSEVERITY.Detail:
                // Debugging has no local counterpart and collapses into Detail, so converting back
                // yields Detail rather than Debugging.
                case LOGSEVERITY.Debugging: loglevel = LogLevel.Detail; break;
                case LOGSEVERITY.Error: loglevel = LogLevel.Error; break;
                case LOGSEVERITY.Info: loglevel = LogLevel.Info; break;
                case LOGSEVERITY.Warning: loglevel = LogLevel.Warning; break;
                default: loglevel = LogLevel.Error; break;
            }
            return loglevel;
        }

        #endregion private methods
    }

}
