using System;
using System.IO;
using EIBA.Interop.EtecDOM;
using ExampleHost;
using Xunit;

// the plug-in finds its files relative to the working directory, which the tests set
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GenericPlugIn.Tests
{
    /// <summary>
    /// Tests on the shipped sample device as the example host sets it up: a copy of
    /// examples/SampleDevice in a temporary folder that is the working directory, ExampleHost's
    /// stand-in device for it and the folder's files installed as its baggage.
    /// </summary>
    public abstract class SampleDeviceTests : IDisposable
    {
        /// <summary>The sample device's files in the test output.</summary>
        internal static readonly string SampleFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleDevice");

        readonly string _previousDirectory = Directory.GetCurrentDirectory();
        protected readonly string DeviceFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        protected readonly DeviceClass Device;

        protected SampleDeviceTests()
        {
            Directory.CreateDirectory(DeviceFolder);
            foreach (string file in Directory.GetFiles(SampleFolder, "*.xml"))
            {
                File.Copy(file, Path.Combine(DeviceFolder, Path.GetFileName(file)));
            }
            Directory.SetCurrentDirectory(DeviceFolder);
            Device = Program.CreateDevice(DeviceFolder);
            Program.InstallBaggage(DeviceFolder, Device);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(_previousDirectory);
            Directory.Delete(DeviceFolder, true);
        }
    }
}
