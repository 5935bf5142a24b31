// Example host: plays the host program's part for one stand-in device (stubs/) and calls
// PlugInWrapper as the host would. It is not the host program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using EIBA.DownloadImageHelper;
using EIBA.Interop.EtecDOM;
using EIBA.Interop.EtecHawk;
using PlugInWrapper;

namespace ExampleHost
{
    /// <summary>The host's descriptor of the device being downloaded.</summary>
    public class Descriptor : IDeviceDescriptor, IDeviceDescriptorInit
    {
        /// <summary>
        /// Each call to SetDeviceFeature overwrites the entry for the same feature id, so only the
        /// last value per id is kept.
        /// </summary>
        public readonly Dictionary<int, int> Features = new Dictionary<int, int>();
        public void Initialize(ushort wMaskVersion) { }
        public void SetManagementDescriptor(ushort wIndex, ushort wLength, byte[] pData) { }
        public void SetDeviceFeature(int featureid, int lData) { Features[featureid] = lData; }
    }

    /// <summary>The host's handle of the device being downloaded.</summary>
    public class DeviceData : IDeviceData
    {
        private readonly object _device;
        public DeviceData(object device) { _device = device; }
        /// <summary>
        /// Returns the object given to the constructor unchanged; Download passes the DeviceClass
        /// it downloads.
        /// </summary>
        public void get_DeviceRef(out object ppDevice) { ppDevice = _device; }
    }

    /// <summary>
    /// The device on the bus: answers property reads and keeps what the download writes into its
    /// memory; the segment's length and CRC follow that memory.
    /// </summary>
    public class BusDevice
    {
        /// <summary>
        /// Keys come from Key(obj, pid); values are the raw bytes a read of that property gets
        /// back.
        /// </summary>
        public readonly Dictionary<int, byte[]> Properties = new Dictionary<int, byte[]>();
        /// <summary>
        /// Sorted by address, so the CRC in Run and the dump in Main both walk memory in ascending
        /// address order.
        /// </summary>
        public readonly SortedDictionary<uint, byte> Memory = new SortedDictionary<uint, byte>();
        /// <summary>
        /// Counts every byte Write stores, overwrites included, so it can be larger than
        /// Memory.Count.
        /// </summary>
        public int BytesWritten;
        /// <summary>
        /// Base that the offsets of 0x0E procedures are added to; it is also stored big-endian in
        /// property Key(4, 7).
        /// </summary>
        public uint SegmentPointer = 0x4000;

        public BusDevice(int manufacturer, int applicationId, int version, string hardwareType)
        {
            // Two bytes each for manufacturer and application id, high byte first, then one
            // version byte; the casts keep only the low 8 bits, so a manufacturer of 0x00FA gives
            // 0x00, 0xFA.
            Properties[Key(4, 13)] = new byte[] { (byte)(manufacturer >> 8), (byte)manufacturer, (byte)(applicationId >> 8), (byte)applicationId, (byte)version };
            byte[] hw = new byte[6];
            // Reads six hex pairs, so hardwareType needs at least 12 hex digits: "0102030405FF"
            // gives 1, 2, 3, 4, 5, 255; a shorter string makes Substring throw.
            for (int i = 0; i < 6; i++) hw[i] = Convert.ToByte(hardwareType.Substring(2 * i, 2), 16);
            Properties[Key(0, 78)] = hw;
            Properties[Key(4, 5)] = new byte[] { 1 };   // loaded
            Properties[Key(4, 6)] = new byte[] { 1 };   // running
            Properties[Key(4, 7)] = BigEndian(SegmentPointer);
        }

        /// <summary>
        /// Object in the high byte, property id in the low byte: Key(4, 13) is 0x040D.
        /// </summary>
        static int Key(byte obj, byte pid) { return (obj << 8) | pid; }

        static byte[] BigEndian(uint value)
        {
            // Most significant byte first: 0x4000 gives 00 00 40 00.
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>Carries out one pass's procedures; answers its reads in the segments it returns.</summary>
        public IMAGE_SEGMENTS Run(IMAGE_SEGMENTS segments, IStream procedures)
        {
            // The segments and procedure stream of this pass are parsed, so each procedure's bytes
            // can be read and the answer segments found.
            ImageHelper image = new ImageHelper();
            image.Attach(segments, procedures);
            foreach (Procedure procedure in image.Procedures)
            {
                byte[] p = procedure.ProcedureData;
                // A 0x09 procedure's bytes 1 and 2 name the property whose value goes into the
                // matching segment.
                if (p[0] == 0x09)
                {
                    uint crc = 0;
                    // Multiply-by-31 sum over the bytes in address order, wrapping in uint: bytes
                    // 01, 02 give (0*31+1)*31+2 = 33.
                    foreach (byte b in Memory.Values) crc = crc * 31 + b;
                    byte[] lengthAndCrc = new byte[8];
                    BigEndian((uint)Memory.Count).CopyTo(lengthAndCrc, 0);
                    BigEndian(crc).CopyTo(lengthAndCrc, 4);
                    // Renewed before each read, so a read of Key(4, 27) sees the memory as written
                    // so far: length in bytes 0-3, CRC in bytes 4-7.
                    Properties[Key(4, 27)] = lengthAndCrc;
                    byte[] value;
                    ImageSegment target = image.FindImageSegment(new ResourceLocation(ADDRESS_SPACE.AS_SYSTEM, p[1], p[2]));
                    // A read whose segment is missing or whose property is unknown leaves the
                    // segments as they are.
                    if (target != null && Properties.TryGetValue(Key(p[1], p[2]), out value))
                    {
                        // Copies at most the shorter length; target bytes past a shorter value
                        // stay unchanged.
                        Array.Copy(value, target.Data, Math.Min(value.Length, target.Data.Length));
                    }
                }
                else if (p[0] == 0x0D)
                {
                    // Bytes 1 and 2 form a 16-bit address, high byte first, and the data starts at
                    // byte 5: 0D 01 20 xx xx AA writes AA at 0x0120.
                    Write((uint)((p[1] << 8) | p[2]), p, 5);
                }
                else if (p[0] == 0x0E)
                {
                    // Bytes 2 to 5 are a 32-bit offset from SegmentPointer and the data starts at
                    // byte 10: offset 0x10 writes from 0x4010.
                    Write(SegmentPointer + (uint)((p[2] << 24) | (p[3] << 16) | (p[4] << 8) | p[5]), p, 10);
                }
            }
            // These segments, with the answers copied in, are what Download passes to the plug-in
            // as the next pass's input.
            return image.CreateNativeSegments();
        }

        void Write(uint address, byte[] procedure, int start)
        {
            // One byte per address, rising; a byte written again at the same address replaces the
            // old one.
            for (int i = start; i < procedure.Length; i++, address++)
            {
                Memory[address] = procedure[i];
                BytesWritten++;
            }
        }
    }

    public static class Program
    {
        /// <summary>
        /// A relative path, so it lands in the device folder once Main has changed the working
        /// directory.
        /// </summary>
        const string SettingsFile = "DeviceSettings.bin";

        /// <summary>
        /// Installs the device folder's files (application program, language) in the baggage
        /// folder where the plug-in looks for them.
        /// </summary>
        public static void InstallBaggage(string deviceFolder, IDevice device)
        {
            // The path is keyed by manufacturer id and a text of the device type as four hex
            // digits plus the version as two: type 0x12, version 3 give "001203".
            string baggage = new XmlLib.Helper().GetBaggagePath((uint)device.ApplicationProgram.Manufacturer.ID,
                device.ApplicationProgram.DeviceType.ToString("X4") + device.ApplicationProgram.Version.ToString("X2"));
            Directory.CreateDirectory(baggage);
            foreach (string file in Directory.GetFiles(deviceFolder, "*.xml"))
            {
                // Overwrite is on, so a later run replaces the files an earlier run copied.
                File.Copy(file, Path.Combine(baggage, Path.GetFileName(file)), true);
            }
        }

        /// <summary>
        /// A device for the application program in the folder: its ids come from
        /// the file name prefix (manufacturer_application_version_), one communication object per
        /// ComObject, keyed by the parent value the plug-in gives it (its ComObjectRef's ParentValue,
        /// else the bit size of its Size), with a "CoShow" parameter at display order
        /// (number + 1) * 10, three group addresses and one association.
        /// </summary>
        public static DeviceClass CreateDevice(string deviceFolder)
        {
            // The first file in the order GetFiles returns; without any match the [0] index
            // throws.
            string file = Directory.GetFiles(deviceFolder, "*_GenericPlugInAll.xml")[0];
            // The parts are parsed as hex: "00FA_1234_10_..." gives manufacturer 250, device type
            // 0x1234 and version 16.
            string[] ids = Path.GetFileName(file).Split('_');
            DeviceClass device = new DeviceClass { ProductName = "Example device", ProgramName = "Example program", OrderNumber = "EX-1", IndividualAddressText = "1.1.1" };
            device.CatalogEntry = new CatalogEntryClass { Name = device.ProductName, OrderNumber = device.OrderNumber };
            device.ApplicationProgram.Name = device.ProgramName;
            device.ApplicationProgram.Manufacturer = new ManufacturerClass { ID = Convert.ToInt32(ids[0], 16), Name = "Example manufacturer" };
            device.ApplicationProgram.DeviceType = Convert.ToInt32(ids[1], 16);
            device.ApplicationProgram.Version = Convert.ToInt32(ids[2], 16);
            device.Project.Name = "Example project";

            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement comObject in doc.SelectNodes("//ComObject"))
            {
                // Each ComObject needs a ComObjectRef whose RefId is its Id; without one,
                // reference is null and the next line throws.
                XmlElement reference = (XmlElement)doc.SelectSingleNode("//ComObjectRef[@RefId='" + comObject.GetAttribute("Id") + "']");
                // The reference's Size wins over the object's own.
                string size = reference.GetAttribute("Size").Length > 0 ? reference.GetAttribute("Size") : comObject.GetAttribute("Size");
                // A missing ParentValue and an explicit "0" both become 0, and the bit size of the
                // size text is used instead.
                int parentValue = reference.GetAttribute("ParentValue").Length > 0 ? int.Parse(reference.GetAttribute("ParentValue")) : 0;
                int number = int.Parse(comObject.GetAttribute("Number"));
                device.DeviceCommunicationObjects.Add(new DeviceCommunicationObjectClass
                {
                    Name = comObject.GetAttribute("Text"),
                    CommunicationObjectFunction = comObject.GetAttribute("FunctionText"),
                    CommunicationObject = new CommunicationObjectClass { Number = number, ParentParameterValue = parentValue != 0 ? parentValue : (int)XmlLib.Helper.CoSizeStringToBitSize(size) }
                });
                // The display order ties this parameter to its object: object 0 gets 10 and object
                // 3 gets 40, the formula PrintObjects uses to find it again.
                device.DeviceParameters.Add(new DeviceParameterClass
                {
                    Parameter = new UIParameterClass { DisplayOrder = (number + 1) * 10, ParameterType = new ParameterTypeClass { Name = "CoShow" } },
                    Value = 0
                });
            }
            // Main group 1, middle group 0, so the three addresses below print as 1/0/1, 1/0/2 and
            // 1/0/3.
            GroupAddresses groupAddresses = device.Project.MainGroups.Add(1, "Lights").MiddleGroups.Add(0, "Ground floor").GroupAddresses;
            IGroupAddress first = groupAddresses.Add(1, "Switch");
            groupAddresses.Add(2, "Status");
            groupAddresses.Add(3, "Central");
            // Index 0 requires at least one ComObject in the file; only this first object gets an
            // association.
            device.DeviceCommunicationObjects[0].Associations.Add(first, true);
            return device;
        }

        /// <summary>The hardware type the application file names for its device.</summary>
        public static string HardwareType(string deviceFolder)
        {
            string file = Directory.GetFiles(deviceFolder, "*_GenericPlugInAll.xml")[0];
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // The Data attribute of the first HwType element; BusDevice parses it as 12 hex
            // digits.
            return ((XmlElement)doc.SelectSingleNode("//HwType")).GetAttribute("Data");
        }

        /// <summary>Calls MultiPassCreateImage pass after pass until the plug-in ends it with "Finish".</summary>
        public static void Download(PlugInWrapper.PlugInWrapper plugIn, DeviceClass device, BusDevice bus, TextWriter output)
        {
            // The first pass starts from empty segments; later passes get what bus.Run returned.
            IMAGE_SEGMENTS imageIn = new IMAGE_SEGMENTS();
            // There is no pass limit: the loop ends on the "Finish" COMException, and any other
            // exception goes to the caller.
            for (int pass = 0; ; pass++)
            {
                IMAGE_SEGMENTS imageOut;
                IStream procedures;
                short percent;
                try
                {
                    // A new DeviceData and Descriptor are made for every pass, so features the
                    // plug-in sets are not carried into the next pass.
                    plugIn.MultiPassCreateImage(new DeviceData(device), new Descriptor(), default(DEVICE_ACCESS_TYPE), null, 0x03, ref imageIn, out imageOut, out procedures, out percent);
                }
                catch (COMException e) when (e.Message == "Finish")
                {
                    // The pass that ends with "Finish" produces no segments, so the device is not
                    // run for it.
                    output.WriteLine("pass {0}: finished", pass);
                    return;
                }
                ImageHelper image = new ImageHelper();
                image.Attach(imageOut, procedures);
                StringBuilder line = new StringBuilder();
                foreach (Procedure procedure in image.Procedures)
                {
                    // Each procedure as bracketed hex bytes, for example " [0D 01 20 00 00 AA]".
                    line.Append(" [").Append(BitConverter.ToString(procedure.ProcedureData).Replace("-", " ")).Append("]");
                }
                output.WriteLine("pass {0} ({1}%):{2}", pass, percent, line);
                // The device answers the reads in this pass's procedures and gives back the
                // segments for the next call.
                imageIn = bus.Run(imageOut, procedures);
            }
        }

        /// <summary>Each communication object: number, name, flags, its CoShow value and its linked group addresses.</summary>
        public static void PrintObjects(IDevice device, TextWriter output)
        {
            foreach (IDeviceCommunicationObject co in device.DeviceCommunicationObjects)
            {
                object coShow = null;
                foreach (IDeviceParameter parameter in device.DeviceParameters)
                {
                    // Matches the display order CreateDevice gave; if several parameters match,
                    // the last one wins, and coShow stays null when none does.
                    if (((IUIParameter)parameter.Parameter).DisplayOrder == (co.CommunicationObject.Number + 1) * 10) coShow = parameter.Value;
                }
                StringBuilder links = new StringBuilder();
                foreach (IAssociation association in co.Associations)
                {
                    int address = association.GroupAddress.GroupAddress;
                    // The 16-bit address is split 5/3/8 bits: 0x0801 prints as 1/0/1.
                    links.AppendFormat(" {0}/{1}/{2}{3}", address >> 11, (address >> 8) & 7, address & 0xFF, association.Send ? " send" : "");
                }
                output.WriteLine("object {0} {1}: flags {2}{3}{4}{5}{6}, CoShow {7}, linked:{8}", co.CommunicationObject.Number, co.Name,
                    co.CommunicationEnabled ? "C" : "-", co.ReadEnabled ? "R" : "-", co.WriteEnabled ? "W" : "-",
                    co.TransmissionEnabled ? "T" : "-", co.UpdateEnabled ? "U" : "-", coShow, links);
            }
        }

        public static string StoredSettings(IDeviceExtData device)
        {
            // Null when nothing is stored or the stored value isn't a byte array; the bytes are
            // read as UTF-16 little-endian text.
            byte[] data = device.ReadExtData("BLOB_STRING") as byte[];
            return data == null ? "(none)" : Encoding.Unicode.GetString(data);
        }

        [STAThread]
        public static int Main(string[] args)
        {
            // Exit code 2 for usage errors, 1 when the plug-in throws, 0 otherwise.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: ExampleHost dialog|download|clone|check|transfer <device folder>");
                return 2;
            }
            // the plug-in finds its baggage relative to the working directory
            Directory.SetCurrentDirectory(args[1]);
            // The relative paths given here resolve against the device folder set just above.
            DeviceClass device = CreateDevice(".");
            InstallBaggage(".", device);
            // Restores the settings a previous run saved, so commands run in turn act on the same
            // stored settings.
            if (File.Exists(SettingsFile))
            {
                device.WriteExtData("BLOB_STRING", File.ReadAllBytes(SettingsFile));
            }
            PlugInWrapper.PlugInWrapper plugIn = new PlugInWrapper.PlugInWrapper();
            try
            {
                switch (args[0])
                {
                    case "dialog":
                        // SetObjects takes the device by ref object, hence the local of type
                        // object.
                        object theDevice = device;
                        plugIn.SetObjects(1, ref theDevice);
                        _RemotableHandle owner = new _RemotableHandle();
                        plugIn.ShowModal(ref owner);
                        PrintObjects(device, Console.Out);
                        break;
                    case "download":
                        // Built from the same ids as the device, so the device's answer to Key(4,
                        // 13) matches the application program.
                        BusDevice bus = new BusDevice(device.ApplicationProgram.Manufacturer.ID, device.ApplicationProgram.DeviceType, device.ApplicationProgram.Version, HardwareType("."));
                        Download(plugIn, device, bus, Console.Out);
                        Console.WriteLine("bytes written: {0}", bus.BytesWritten);
                        // Printed in ascending address order, as four hex digits for the address
                        // and two for the byte.
                        foreach (KeyValuePair<uint, byte> cell in bus.Memory) Console.Write("{0:X4}={1:X2} ", cell.Key, cell.Value);
                        Console.WriteLine();
                        break;
                    case "clone":
                        // A second device built from the same folder, holding no restored settings
                        // of its own.
                        DeviceClass copy = CreateDevice(".");
                        plugIn.OnAddDevice(copy, device);
                        Console.WriteLine("copied settings: {0}", StoredSettings(copy));
                        // clone and check return here, so the settings file is not written for
                        // them.
                        return 0;
                    case "check":
                        plugIn.CheckDevice(device, null);
                        Console.WriteLine("checked");
                        return 0;
                    case "transfer":
                        // The result is not used; the command then goes on to print and save the
                        // settings.
                        plugIn.CanTransferParameters();
                        break;
                    default:
                        Console.Error.WriteLine("unknown command " + args[0]);
                        return 2;
                }
            }
            catch (Exception e)
            {
                // Any exception from the command ends the run with exit code 1 before the settings
                // are saved.
                Console.WriteLine("refused: {0}", e.Message);
                return 1;
            }
            Console.WriteLine("stored settings: {0}", StoredSettings(device));
            byte[] settings = device.ReadExtData("BLOB_STRING") as byte[];
            // Written back only when settings exist, for the next run to restore.
            if (settings != null) File.WriteAllBytes(SettingsFile, settings);
            return 0;
        }
    }
}
