// Plain stand-in of the host program's interop API (not the host itself): device parameters.
namespace EIBA.Interop.EtecDOM
{
    public interface IDeviceParameter
    {
        /// <summary>The parameter definition (an IUIParameter).</summary>
        object Parameter { get; }
        object Value { get; set; }
    }

    public class DeviceParameterClass : IDeviceParameter
    {
        public object Parameter { get; set; }
        public object Value { get; set; }
    }

    public interface IUIParameter
    {
        int DisplayOrder { get; }
        /// <summary>The parameter type (an IParameterType).</summary>
        object ParameterType { get; }
    }

    public class UIParameterClass : IUIParameter
    {
        public int DisplayOrder { get; set; }
        public object ParameterType { get; set; }
    }

    public interface IParameterType
    {
        string Name { get; }
    }

    public class ParameterTypeClass : IParameterType
    {
        public string Name { get; set; } = "";
    }
}
