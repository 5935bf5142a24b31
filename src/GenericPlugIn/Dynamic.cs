using XmlLib;

namespace GenericPlugIn
{
    /// <summary>
    /// Tree node for the application's Dynamic element, the root of the page tree: its children
    /// are the channel independent blocks, channels and chooses.
    /// </summary>
    public class Dynamic : GenericBase
    {
        /// <summary>
        /// Children are built once from the element, as in the other wrappers.
        /// </summary>
        public Dynamic(CustomElementBase element)
            : base(ElementType.Dynamic)
        {
            _me = element;
            CreateChildren(_me);
        }

        private CustomElementBase _me;
    }
}
