/*
 * Wraps one XML element as a channel node, exposing its attributes as typed properties and its
 * child wrappers through an indexer and Count. The constructor stores the element and hands it to
 * the base class's CreateChildren. Every attribute property switches on the element's ClassName
 * and casts it to Channel_tType before reading or writing Attributes. Any other class throws an
 * Exception on first property access, not at construction.
 */
using System;
using XmlLib;

namespace GenericPlugIn
{
    /// <summary>
    /// Summary description for Channel.
    /// </summary>
    public class Channel : GenericBase
    {
        /// <summary>
        /// CreateChildren is passed _me, so the assignment must come first; with the two lines
        /// swapped it would receive null.
        /// </summary>
        public Channel(CustomElementBase element)
            : base(ElementType.Channel)
        {
            _me = element;
            CreateChildren(_me);
        }

        #region Properties

        /// <summary>
        /// Reads and writes the Id attribute object on the element's Attributes, and only when
        /// ClassName is Channel_tType.
        /// </summary>
        public XmlAttribId Id
        {
            get
            {
                switch (_me.ClassName)
                {

                    // The ClassName case is what makes the following cast valid; a new supported
                    // element class needs a case in every getter and setter of this class.
                    case ClassNameEnumeration.Channel_tType:
                        return ((Channel_tType)_me).Attributes.Id;

                    default:
                        throw new Exception("unexpected type " + _me.ClassName);
                }
            }
            // The setter replaces the attribute object on Attributes under the same ClassName rule
            // as the getter.
            set
            {
                switch (_me.ClassName)
                {

                    case ClassNameEnumeration.Channel_tType:
                        ((Channel_tType)_me).Attributes.Id = value;
                        break;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName);
                }
            }
        }
        /// <summary>
        /// Name follows the same switch-then-cast pattern as Id.
        /// </summary>
        public XmlAttribString Name
        {
            get
            {
                switch (_me.ClassName)
                {

                    case ClassNameEnumeration.Channel_tType:
                        return ((Channel_tType)_me).Attributes.Name;

                    default:
                        throw new Exception("unexpected type " + _me.ClassName);
                }
            }
            set
            {
                switch (_me.ClassName)
                {

                    case ClassNameEnumeration.Channel_tType:
                        ((Channel_tType)_me).Attributes.Name = value;
                        break;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName);
                }
            }
        }
        /// <summary>
        /// Text uses the same pattern and throws the same Exception for any other element class.
        /// </summary>
        public XmlAttribString Text
        {
            get
            {
                switch (_me.ClassName)
                {

                    case ClassNameEnumeration.Channel_tType:
                        return ((Channel_tType)_me).Attributes.Text;

                    default:
                        throw new Exception("unexpected type " + _me.ClassName);
                }
            }
            set
            {
                switch (_me.ClassName)
                {

                    case ClassNameEnumeration.Channel_tType:
                        ((Channel_tType)_me).Attributes.Text = value;
                        break;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName);
                }
            }
        }
        /// <summary>
        /// Number is exposed as an XmlAttribUnsignedInt rather than a plain number, and it is read
        /// and written the same way.
        /// </summary>
        public XmlAttribUnsignedInt Number
        {
            get
            {
                switch (_me.ClassName)
                {

                    case ClassNameEnumeration.Channel_tType:
                        return ((Channel_tType)_me).Attributes.Number;

                    default:
                        throw new Exception("unexpected type " + _me.ClassName);
                }
            }
            set
            {
                switch (_me.ClassName)
                {

                    case ClassNameEnumeration.Channel_tType:
                        ((Channel_tType)_me).Attributes.Number = value;
                        break;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName);
                }
            }
        }
        /// <summary>
        /// Description is the last attribute handled this way.
        /// </summary>
        public XmlAttribString Description
        {
            get
            {
                switch (_me.ClassName)
                {

                    case ClassNameEnumeration.Channel_tType:
                        return ((Channel_tType)_me).Attributes.Description;

                    default:
                        throw new Exception("unexpected type " + _me.ClassName);
                }
            }
            set
            {
                switch (_me.ClassName)
                {

                    case ClassNameEnumeration.Channel_tType:
                        ((Channel_tType)_me).Attributes.Description = value;
                        break;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName);
                }
            }
        }

        /// <summary>
        /// Casts the base-class _children entry at index i to GenericBase; valid indexes run from 0
        /// to Count-1.
        /// </summary>
        public GenericBase this[int i]
        {
            get
            {
                return (GenericBase)_children[i];
            }
        }
        /// <summary>
        /// Reads the size of the base class's _children collection, which CreateChildren fills in
        /// the constructor.
        /// </summary>
        public int Count
        {
            get
            {
                return _children.Count;
            }
        }

        #endregion

        /// <summary>
        /// The wrapped element, assigned once in the constructor and consulted by every attribute
        /// property.
        /// </summary>
        private CustomElementBase _me;
    }
}
