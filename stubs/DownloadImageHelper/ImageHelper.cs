// Plain stand-in of the host program's interop API (not the host itself): the download image of one pass.
using System.Collections.Generic;
using EIBA.Interop.EtecHawk;

namespace EIBA.DownloadImageHelper
{
    /// <summary>
    /// Collects the procedures and segments of one download pass. CreateNativeSegments and
    /// CreateProcedureStream hand copies of the lists to the host; Attach reads them back.
    /// </summary>
    public class ImageHelper
    {
        private readonly List<ImageSegment> _segments = new List<ImageSegment>();

        public List<Procedure> Procedures { get; } = new List<Procedure>();

        public void AddProcedure(Procedure procedure)
        {
            Procedures.Add(procedure);
        }

        public void RemoveProcedure(Procedure procedure)
        {
            Procedures.Remove(procedure);
        }

        public void AddImageSegment(ImageSegment segment)
        {
            _segments.Add(segment);
        }

        /// <summary>The first segment at the same address space, object and property, or null.</summary>
        public ImageSegment FindImageSegment(ResourceLocation location)
        {
            foreach (ImageSegment segment in _segments)
            {
                if (segment.Location.AddressSpace == location.AddressSpace
                    && segment.Location.ObjectIndex == location.ObjectIndex
                    && segment.Location.PropertyId == location.PropertyId)
                {
                    return segment;
                }
            }
            return null;
        }

        /// <summary>Replaces the content with the given segments and procedures (either may be empty or null).</summary>
        public void Attach(IMAGE_SEGMENTS segments, IStream procedureStream)
        {
            _segments.Clear();
            Procedures.Clear();
            List<ImageSegment> segmentList = segments.Segments as List<ImageSegment>;
            if (segmentList != null)
            {
                _segments.AddRange(segmentList);
            }
            ProcedureStream stream = procedureStream as ProcedureStream;
            if (stream != null)
            {
                Procedures.AddRange(stream.Procedures);
            }
        }

        /// <summary>The segments, as a List&lt;ImageSegment&gt; in IMAGE_SEGMENTS.Segments.</summary>
        public IMAGE_SEGMENTS CreateNativeSegments()
        {
            IMAGE_SEGMENTS segments = new IMAGE_SEGMENTS();
            segments.Segments = new List<ImageSegment>(_segments);
            return segments;
        }

        public IStream CreateProcedureStream()
        {
            return new ProcedureStream(new List<Procedure>(Procedures));
        }
    }

    /// <summary>The procedure list as the host receives it.</summary>
    internal class ProcedureStream : IStream
    {
        internal ProcedureStream(List<Procedure> procedures)
        {
            Procedures = procedures;
        }

        internal List<Procedure> Procedures { get; }
    }
}
