// Plain stand-in of the host program's interop API (not the host itself): the log service.
using System;
using System.Runtime.InteropServices;

namespace EIBA.Interop.EtecFwk
{
    public enum LOGSEVERITY
    {
        Critical,
        Error,
        Warning,
        Info,
        Detail,
        Debugging
    }

    public interface LogSource
    {
        void Log(LOGSEVERITY severity, string text);
    }

    /// <summary>Writes "severity source: text" lines to standard error.</summary>
    public class LogSourceClass : LogSource
    {
        public string Source { get; set; } = "";

        public void Log(LOGSEVERITY severity, string text)
        {
            Console.Error.WriteLine(severity + " " + Source + ": " + text);
        }
    }

    /// <summary>The log service; its type GUID is the service id.</summary>
    public interface LogStream
    {
        LOGSEVERITY GetGlobalLogLevel();
    }

    public interface IFwkControl
    {
    }

    public interface IServiceProvider
    {
        void RemoteQueryService(ref Guid guidService, ref Guid riid, out object ppvObject);
    }

    /// <summary>The host framework; the only service it offers is the log stream.</summary>
    public class FwkManagerClass : IFwkControl, IServiceProvider
    {
        public void RemoteQueryService(ref Guid guidService, ref Guid riid, out object ppvObject)
        {
            if (guidService != Marshal.GenerateGuidForType(typeof(LogStream)))
            {
                ppvObject = null;
                throw new COMException("service not available", unchecked((int)0x80004002));
            }
            ppvObject = new LogStreamClass();
        }
    }

    /// <summary>Reports Info as the global log level.</summary>
    internal class LogStreamClass : LogStream
    {
        public LOGSEVERITY GetGlobalLogLevel()
        {
            return LOGSEVERITY.Info;
        }
    }
}
