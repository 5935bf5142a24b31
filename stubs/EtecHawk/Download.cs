// Plain stand-in of the host program's interop API (not the host itself): download interfaces and types.
namespace EIBA.Interop.EtecHawk
{
    /// <summary>How the host reaches the device; passed through.</summary>
    public enum DEVICE_ACCESS_TYPE
    {
    }

    /// <summary>The host's progress callback; passed through.</summary>
    public interface HawkProgressGear
    {
    }

    /// <summary>The target device description; the host's object also offers the plug-in's descriptor init interface.</summary>
    public interface IDeviceDescriptor
    {
    }

    public interface IDeviceData
    {
        /// <summary>The device (an IDevice) being downloaded.</summary>
        void get_DeviceRef(out object ppDevice);
    }

    /// <summary>The host's stream type; the image helper's procedure stream implements it.</summary>
    public interface IStream
    {
    }

    /// <summary>The segments of a pass: Segments carries the List&lt;ImageSegment&gt; of the image helper.</summary>
    public struct IMAGE_SEGMENTS
    {
        public object Segments;
    }

    public enum MANUFACTURING_INFO
    {
        MA_MODIFY_INFO_APPLICATION_LOADED = 1
    }

    public enum VALID_MANUFACTURING_INFO
    {
        VM_APPLICATION_LOADED_DL_FLAG_CHECKED_IDLE = 1
    }

    /// <summary>Language of the running host.</summary>
    public static class Ets3Helper
    {
        /// <summary>A locale id; 1033 (en-US) unless the host sets another.</summary>
        public static int CurrentRunningEts3Language { get; set; } = 1033;
    }

    /// <summary>Implemented by a plug-in that builds a download in several passes.</summary>
    public interface IDeviceMultiPassCreateImage
    {
        void MultiPassCreateImage(IDeviceData pDeviceData, IDeviceDescriptor pTarget, DEVICE_ACCESS_TYPE eDeviceAccess,
            HawkProgressGear pCallback, uint dwOptions, ref IMAGE_SEGMENTS pImageIn, out IMAGE_SEGMENTS pImageOut,
            out IStream ppProcedureStream, out short pnPercent);
    }

    public interface IDeviceCreateImage
    {
        void CreateImage(IDeviceData pDeviceData, IDeviceDescriptor pTarget, DEVICE_ACCESS_TYPE eDeviceAccess,
            HawkProgressGear pCallback, uint dwOptions, out IMAGE_SEGMENTS pImage, out IStream ppProcedureStream);
    }
}
