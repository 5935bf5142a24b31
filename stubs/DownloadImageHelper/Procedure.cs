// Plain stand-in of the host program's interop API (not the host itself): download procedures.
using System;

namespace EIBA.DownloadImageHelper
{
    /// <summary>
    /// One step of a download. ProcedureData records the step and its arguments as bytes;
    /// byte 0 is the procedure code, numbers are big-endian:
    ///   01 Start                      02 End
    ///   04 Connect                    05 Disconnect
    ///   06 Restart                    07 Delay: ms (4)
    ///   08 EnableVerifyOnWriteDirect: 1 or 0 (1)
    ///   09 LoadImageProperty: obj (1), pid (1), start (2), count (2); the host answers into the
    ///      segment (AS_SYSTEM, obj, pid)
    ///   0A PropWriteDirect: obj (1), pid (1), start (2), data
    ///   0C comment (reserved; no factory emits it, the plug-in removes it)
    ///   0D WriteDirect: start (2), end (2), data (end - start + 1 bytes)
    ///   0E WriteDirectRelMem: obj (1), start (4), end (4), data (end - start + 1 bytes)
    ///   (obj &lt;&lt; 4) | 03  load control of object obj, byte 1 the event:
    ///      01 loading, 02 load completed, 04 unload,
    ///      0B allocate relative segment: byte 2 = 0, length (4) in bytes 3-6, mode (1), fill (1)
    ///   79 write table segment (built by the host's table builder): bytes 1-2 = 0, last offset in
    ///      the segment as byte 3 = bits 8-15, byte 4 = bits 0-7, low nibble of byte 5 = bits 16-19;
    ///      byte 6 = object (the segment is (12, obj, 7))
    /// </summary>
    public class Procedure
    {
        internal const byte LoadControlCode = 0x03;
        internal const byte EventLoading = 0x01;
        internal const byte EventLoadCompleted = 0x02;
        internal const byte EventUnload = 0x04;
        internal const byte EventAllocateRelativeSegment = 0x0B;
        internal const byte WriteTableSegmentCode = 0x79;

        internal Procedure(byte[] data)
        {
            ProcedureData = data;
        }

        /// <summary>The live bytes; callers may patch them in place.</summary>
        public byte[] ProcedureData { get; }

        public static Procedure CreateStartProcedure()
        {
            return new Procedure(new byte[] { 0x01 });
        }

        public static Procedure CreateEndProcedure()
        {
            return new Procedure(new byte[] { 0x02 });
        }

        public static Procedure CreateConnectProcedure()
        {
            return new Procedure(new byte[] { 0x04 });
        }

        public static Procedure CreateDisconnectProcedure()
        {
            return new Procedure(new byte[] { 0x05 });
        }

        public static Procedure CreateRestartProcedure()
        {
            return new Procedure(new byte[] { 0x06 });
        }

        public static Procedure CreateDelayProcedure(uint milliseconds)
        {
            byte[] data = new byte[5];
            data[0] = 0x07;
            PutUInt32(data, 1, milliseconds);
            return new Procedure(data);
        }

        public static Procedure CreateEnableVerifyOnWriteDirectProcedure(bool enable)
        {
            return new Procedure(new byte[] { 0x08, (byte)(enable ? 1 : 0) });
        }

        public static Procedure CreateLoadImagePropertyProcedure(byte objectIndex, byte propertyId, ushort start, ushort count)
        {
            byte[] data = new byte[7];
            data[0] = 0x09;
            data[1] = objectIndex;
            data[2] = propertyId;
            PutUInt16(data, 3, start);
            PutUInt16(data, 5, count);
            return new Procedure(data);
        }

        public static Procedure CreatePropWriteDirectProcedure(byte objectIndex, byte propertyId, ushort start, byte[] values)
        {
            byte[] data = new byte[5 + values.Length];
            data[0] = 0x0A;
            data[1] = objectIndex;
            data[2] = propertyId;
            PutUInt16(data, 3, start);
            Array.Copy(values, 0, data, 5, values.Length);
            return new Procedure(data);
        }

        public static Procedure CreateWriteDirectProcedure(ushort start, ushort end, byte[] values)
        {
            int count = DataCount(start, end, values);
            byte[] data = new byte[5 + count];
            data[0] = 0x0D;
            PutUInt16(data, 1, start);
            PutUInt16(data, 3, end);
            Array.Copy(values, 0, data, 5, count);
            return new Procedure(data);
        }

        public static Procedure CreateWriteDirectRelMemProcedure(uint start, uint end, byte objectIndex, byte[] values)
        {
            int count = DataCount(start, end, values);
            byte[] data = new byte[10 + count];
            data[0] = 0x0E;
            data[1] = objectIndex;
            PutUInt32(data, 2, start);
            PutUInt32(data, 6, end);
            Array.Copy(values, 0, data, 10, count);
            return new Procedure(data);
        }

        public static Procedure CreateLoadProcedure(byte objectIndex)
        {
            return LoadControl(objectIndex, EventLoading);
        }

        public static Procedure CreateLoadCompletedProcedure(byte objectIndex)
        {
            return LoadControl(objectIndex, EventLoadCompleted);
        }

        public static Procedure CreateUnloadProcedure(byte objectIndex)
        {
            return LoadControl(objectIndex, EventUnload);
        }

        public static Procedure CreateRelativeSegmentProcedure(byte objectIndex, uint length, byte mode, byte fill)
        {
            byte[] data = new byte[9];
            data[0] = (byte)((objectIndex << 4) | LoadControlCode);
            data[1] = EventAllocateRelativeSegment;
            data[2] = 0;
            PutUInt32(data, 3, length);
            data[7] = mode;
            data[8] = fill;
            return new Procedure(data);
        }

        /// <summary>Writes the table segment (12, objectIndex, 7) up to lastOffset; used by the table builder.</summary>
        internal static Procedure CreateWriteTableSegmentProcedure(byte objectIndex, uint lastOffset)
        {
            byte[] data = new byte[7];
            data[0] = WriteTableSegmentCode;
            data[3] = (byte)((lastOffset >> 8) & 0xFF);
            data[4] = (byte)(lastOffset & 0xFF);
            data[5] = (byte)((lastOffset >> 16) & 0x0F);
            data[6] = objectIndex;
            return new Procedure(data);
        }

        private static Procedure LoadControl(byte objectIndex, byte loadEvent)
        {
            return new Procedure(new byte[] { (byte)((objectIndex << 4) | LoadControlCode), loadEvent });
        }

        /// <summary>The bytes from start to end inclusive, at most the data given.</summary>
        private static int DataCount(uint start, uint end, byte[] values)
        {
            if (end < start)
            {
                return 0;
            }
            return (int)Math.Min((long)(end - start) + 1, values.Length);
        }

        private static void PutUInt16(byte[] data, int index, ushort value)
        {
            data[index] = (byte)(value >> 8);
            data[index + 1] = (byte)value;
        }

        private static void PutUInt32(byte[] data, int index, uint value)
        {
            data[index] = (byte)(value >> 24);
            data[index + 1] = (byte)(value >> 16);
            data[index + 2] = (byte)(value >> 8);
            data[index + 3] = (byte)value;
        }
    }
}
