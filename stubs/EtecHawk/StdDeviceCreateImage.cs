// Plain stand-in of the host program's interop API (not the host itself): the host's group table builder.
using System.Collections.Generic;
using EIBA.DownloadImageHelper;
using EIBA.Interop.EtecDOM;

namespace EIBA.Interop.EtecHawk
{
    /// <summary>
    /// Builds the address and association tables from the associations of the device's visible
    /// communication objects (options are not looked at).
    /// Segments, property id 7 in address space 12, all numbers big-endian:
    ///   (12, 1, 7) address table: count (2), then each group address (2), ascending.
    ///   (12, 2, 7) association table: count (2), then per association the 0-based index of its
    ///              address in the address table (2) and the object number (2), sorted by index,
    ///              then number.
    /// Procedures: Start, Connect; for object 1, then object 2: Unload, Load, allocate relative
    /// segment of length 0 (release), allocate relative segment of the table length, write table
    /// segment (code 0x79) up to its last byte, Load completed; then Disconnect, End.
    /// </summary>
    public class StdDeviceCreateImage : IDeviceCreateImage
    {
        private const ADDRESS_SPACE TableSpace = (ADDRESS_SPACE)12;
        private const byte AddressTableObject = 1;
        private const byte AssociationTableObject = 2;
        private const byte TablePropertyId = 7;

        public void CreateImage(IDeviceData pDeviceData, IDeviceDescriptor pTarget, DEVICE_ACCESS_TYPE eDeviceAccess,
            HawkProgressGear pCallback, uint dwOptions, out IMAGE_SEGMENTS pImage, out IStream ppProcedureStream)
        {
            object deviceRef;
            pDeviceData.get_DeviceRef(out deviceRef);
            IDevice device = (IDevice)deviceRef;

            // Each link is { packed group address, object number }.
            List<int> addresses = new List<int>();
            List<int[]> links = new List<int[]>();
            foreach (IDeviceCommunicationObject comObject in device.DeviceCommunicationObjects)
            {
                if (!comObject.Visible)
                {
                    continue;
                }
                foreach (IAssociation association in comObject.Associations)
                {
                    int groupAddress = association.GroupAddress.GroupAddress & 0xFFFF;
                    if (!addresses.Contains(groupAddress))
                    {
                        addresses.Add(groupAddress);
                    }
                    links.Add(new int[] { groupAddress, comObject.CommunicationObject.Number });
                }
            }
            addresses.Sort();

            List<int[]> entries = new List<int[]>();
            foreach (int[] link in links)
            {
                entries.Add(new int[] { addresses.IndexOf(link[0]), link[1] });
            }
            entries.Sort((a, b) => a[0] != b[0] ? a[0].CompareTo(b[0]) : a[1].CompareTo(b[1]));

            byte[] addressTable = new byte[2 + 2 * addresses.Count];
            PutUInt16(addressTable, 0, addresses.Count);
            for (int i = 0; i < addresses.Count; i++)
            {
                PutUInt16(addressTable, 2 + 2 * i, addresses[i]);
            }

            byte[] associationTable = new byte[2 + 4 * entries.Count];
            PutUInt16(associationTable, 0, entries.Count);
            for (int i = 0; i < entries.Count; i++)
            {
                PutUInt16(associationTable, 2 + 4 * i, entries[i][0]);
                PutUInt16(associationTable, 4 + 4 * i, entries[i][1]);
            }

            ImageHelper helper = new ImageHelper();
            helper.AddProcedure(Procedure.CreateStartProcedure());
            helper.AddProcedure(Procedure.CreateConnectProcedure());
            AddTable(helper, AddressTableObject, addressTable);
            AddTable(helper, AssociationTableObject, associationTable);
            helper.AddProcedure(Procedure.CreateDisconnectProcedure());
            helper.AddProcedure(Procedure.CreateEndProcedure());

            pImage = helper.CreateNativeSegments();
            ppProcedureStream = helper.CreateProcedureStream();
        }

        private static void AddTable(ImageHelper helper, byte objectIndex, byte[] table)
        {
            helper.AddImageSegment(new ImageSegment(new ResourceLocation(TableSpace, objectIndex, TablePropertyId), table));
            helper.AddProcedure(Procedure.CreateUnloadProcedure(objectIndex));
            helper.AddProcedure(Procedure.CreateLoadProcedure(objectIndex));
            helper.AddProcedure(Procedure.CreateRelativeSegmentProcedure(objectIndex, 0, 0, 0));
            helper.AddProcedure(Procedure.CreateRelativeSegmentProcedure(objectIndex, (uint)table.Length, 0, 0));
            helper.AddProcedure(Procedure.CreateWriteTableSegmentProcedure(objectIndex, (uint)table.Length - 1));
            helper.AddProcedure(Procedure.CreateLoadCompletedProcedure(objectIndex));
        }

        private static void PutUInt16(byte[] data, int index, int value)
        {
            data[index] = (byte)(value >> 8);
            data[index + 1] = (byte)value;
        }
    }
}
