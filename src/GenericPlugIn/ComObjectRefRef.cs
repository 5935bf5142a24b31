/*
 * Wraps a parsed element, builds its children at construction and exposes its RefId attribute.
 * Only the ComObjectRefRef_tType class is accepted, and reading or writing RefId on any other
 * class throws an Exception that names the class.
 */
using System;
using XmlLib;

namespace GenericPlugIn
{
    public class ComObjectRefRef : GenericBase
    {
        private CustomElementBase _me;

        public ComObjectRefRef(CustomElementBase element)
            : base(ElementType.ComObjectRefRef)
        {
            _me = element;
            CreateChildren(_me);
        }

        /// <summary>
        /// Both get and set check ClassName on each access, so a wrong type shows up at first use
        /// and not at construction.
        /// </summary>
        public XmlAttribRefId RefId
        {
            get
            {
                switch (_me.ClassName)
                {
                    case ClassNameEnumeration.ComObjectRefRef_tType:
                        return ((ComObjectRefRef_tType)_me).Attributes.RefId;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName.ToString());
                }
            }
            set
            {
                switch (_me.ClassName)
                {
                    case ClassNameEnumeration.ComObjectRefRef_tType:
                        ((ComObjectRefRef_tType)_me).Attributes.RefId = value;
                        break;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName.ToString());
                }
            }
        }
    }
}
