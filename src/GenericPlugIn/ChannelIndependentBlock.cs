/*
 * Wraps an element as a channel-independent block node, casting it to ChannelIndependentBlockType
 * and exposing its child wrappers through an indexer and Count.
 */
using XmlLib;

namespace GenericPlugIn
{
    /// <summary>
    /// Summary description for ChannelIndependentBlock.
    /// </summary>
    public class ChannelIndependentBlock : GenericBase
    {
        public ChannelIndependentBlock(CustomElementBase element)
            : base(ElementType.ChannelIndependentBlock)
        {
            // The explicit cast throws InvalidCastException during construction if the element is
            // of another type.
            _element = (ChannelIndependentBlockType)element;
            CreateChildren(element);
            System.Diagnostics.Trace.WriteLine("");
        }

        #region Properties
        public GenericBase this[int i]
        {
            get
            {
                return (GenericBase)_children[i];
            }
        }
        public int Count
        {
            get
            {
                return _children.Count;
            }
        }

        #endregion

        private ChannelIndependentBlockType _element;
    }
}
