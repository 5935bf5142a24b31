/*
 * Runs downloads through ExampleHost's Program.Download with the plug-in wrapper onto a simulated
 * BusDevice and checks several things. It checks the bytes the bus device ends up holding, and
 * that repeating the download of an unchanged device writes no further bytes. It checks that a bus
 * device reporting another hardware type stops the download with an exception. It also checks that
 * OnAddDevice copies the stored settings of the device a new one was created from. Device and
 * DeviceFolder come from the SampleDeviceTests base.
 */
using System;
using System.IO;
using EIBA.Interop.EtecDOM;
using ExampleHost;
using Xunit;

namespace GenericPlugIn.Tests
{
    public class DownloadTests : SampleDeviceTests
    {
        BusDevice NewBusDevice(string hardwareType)
        {
            return new BusDevice(0x83, 0xA1, 0x10, hardwareType);
        }

        [Fact]
        public void FirstDownloadIsFullAndASecondUnchangedOneWritesNothing()
        {
            BusDevice bus = NewBusDevice(Program.HardwareType(DeviceFolder));
            StringWriter first = new StringWriter();
            Program.Download(new PlugInWrapper.PlugInWrapper(), Device, bus, first);

            Assert.Contains("finished", first.ToString());
            Assert.Equal(0x01, bus.Memory[0x4000]);                 // mode "on"
            Assert.Equal(new byte[] { 0x03, 0xE8 }, new[] { bus.Memory[0x4002], bus.Memory[0x4003] });  // 1000, the "on" branch
            Assert.Equal(new byte[] { 0x0C, 0x33 }, new[] { bus.Memory[0x4014], bus.Memory[0x4015] });  // 21.5 as bus float
            Assert.False(bus.Memory.ContainsKey(0x4023));           // locked while its switch is 0
            Assert.Contains("<ParameterInstanceRef", Program.StoredSettings(Device));
            // pass 16: the tables' second allocations carry their lengths (one address, one association)
            Assert.Contains("[13 0B 00 00 00 00 04 00 00]", first.ToString());
            // Both lengths follow the table layout of 2 bytes of count plus 2 per address or 4 per
            // association: 2 + 2 = 4 for the address table and 2 + 4 = 6 for the association
            // table.
            Assert.Contains("[23 0B 00 00 00 00 06 00 00]", first.ToString());
            // Kept so the second download can be shown to add no written bytes at all.
            int written = bus.BytesWritten;

            StringWriter second = new StringWriter();
            Program.Download(new PlugInWrapper.PlugInWrapper(), Device, bus, second);
            Assert.Contains("finished", second.ToString());
            Assert.Equal(written, bus.BytesWritten);
        }

        [Fact]
        public void OtherHardwareTypeStopsTheDownload()
        {
            // A hardware type other than the one read from the device folder is refused, and the
            // exception's exact message is part of what is checked.
            InvalidOperationException e = Assert.Throws<InvalidOperationException>(() =>
                Program.Download(new PlugInWrapper.PlugInWrapper(), Device, NewBusDevice("0000000A0B0D"), new StringWriter()));
            Assert.Equal("Incompatible hardware device", e.Message);
        }

        [Fact]
        public void NewDeviceCopiedFromAnotherGetsItsSettings()
        {
            // A marker blob on the existing device lets the copy's settings be told apart from
            // defaults.
            Device.WriteExtData("BLOB_STRING", new byte[] { 1, 2, 3 });
            DeviceClass copy = Program.CreateDevice(DeviceFolder);
            // OnAddDevice gets the new device first and the one it was created from second.
            new PlugInWrapper.PlugInWrapper().OnAddDevice(copy, Device);
            Assert.Equal(new byte[] { 1, 2, 3 }, copy.ReadExtData("BLOB_STRING"));
        }
    }
}
