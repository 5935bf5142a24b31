// Plain stand-in of the host program's interop API (not the host itself): image segments and their locations.
namespace EIBA.DownloadImageHelper
{
    /// <summary>
    /// Address space of a segment. AS_SYSTEM holds property values (object index, property id);
    /// the value 12, used by cast, holds the group tables built by the host (object 1 = address
    /// table, object 2 = association table, property id 7).
    /// </summary>
    public enum ADDRESS_SPACE
    {
        AS_SYSTEM = 0
    }

    public class ResourceLocation
    {
        public ResourceLocation(ADDRESS_SPACE addressSpace, byte objectIndex, byte propertyId)
        {
            AddressSpace = addressSpace;
            ObjectIndex = objectIndex;
            PropertyId = propertyId;
        }

        public ADDRESS_SPACE AddressSpace { get; }
        public byte ObjectIndex { get; }
        public byte PropertyId { get; }
    }

    /// <summary>Data at a location: a value to write, or a buffer the host fills when it answers a read.</summary>
    public class ImageSegment
    {
        public ImageSegment(ResourceLocation location, byte[] data)
        {
            Location = location;
            Data = data;
        }

        public ResourceLocation Location { get; }
        public byte[] Data { get; set; }
        public uint DataSize { get { return Data == null ? 0u : (uint)Data.Length; } }
    }
}
