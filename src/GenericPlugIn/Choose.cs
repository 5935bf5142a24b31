/*
 * Wraps one parsed choose element of any of seven XML class types behind a single interface, so
 * callers can read and write its parameter reference and its search-for-active-reference flag
 * without knowing the concrete type. The constructor stores the element and builds its children
 * once, and the indexer and Count then expose them by position. Every accessor switches on the
 * element's ClassName, casts to the matching generated type and touches its Attributes, and any
 * other class name throws. ChooseObject walks these children as When branches and passes both
 * attributes to each collector it builds.
 */
using System;
using System.Collections.Generic;
using XmlLib;

namespace GenericPlugIn
{
    public class Choose : GenericBase
    {
        /// <summary>
        /// The wrapped element; its ClassName decides which cast every property uses, and the field
        /// is not reassigned after construction.
        /// </summary>
        private CustomElementBase _me;

        public Choose(CustomElementBase element)
            : base(ElementType.Choose)
        {
            _me = element;
            // Children are built here, once, so the indexer and Count reflect the element's
            // children as they were at construction time.
            CreateChildren(_me);
        }

        /// <summary>
        /// Reads or writes the parameter reference on the wrapped element. For example, an element
        /// whose ClassName is ChannelChoose_tType is cast to ChannelChoose_tType and its
        /// Attributes.ParamRefId is returned; a class name outside the seven cases throws an
        /// Exception that names it.
        /// </summary>
        public XmlAttribRefId ParamRefId
        {
            get
            {
                switch (_me.ClassName)
                {
                    case ClassNameEnumeration.Choose_tType:
                        return ((Choose_tType)_me).Attributes.ParamRefId;
                    case ClassNameEnumeration.ChannelChoose_tType:
                        return ((ChannelChoose_tType)_me).Attributes.ParamRefId;
                    case ClassNameEnumeration.ComObjectParameterChoose_tType:
                        return ((ComObjectParameterChoose_tType)_me).Attributes.ParamRefId;
                    case ClassNameEnumeration.ParameterBlockChoose_tType:
                        return ((ParameterBlockChoose_tType)_me).Attributes.ParamRefId;
                    case ClassNameEnumeration.ComObjectChoose_tType:
                        return ((ComObjectChoose_tType)_me).Attributes.ParamRefId;
                    case ClassNameEnumeration.ParameterChoose_tType:
                        return ((ParameterChoose_tType)_me).Attributes.ParamRefId;
                    // This type keeps the reference in an attribute called ParamRef rather than
                    // ParamRefId, so it needs its own branch even though the result type is the
                    // same.
                    case ClassNameEnumeration.ParameterBlockComObjectChoose_tType:
                        return ((ParameterBlockComObjectChoose_tType)_me).Attributes.ParamRef;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName.ToString());
                }
            }
            // Set mirrors get case for case, including the ParamRef attribute for
            // ParameterBlockComObjectChoose_tType, so the same seven types are writable and
            // anything else throws.
            set
            {
                switch (_me.ClassName)
                {
                    case ClassNameEnumeration.Choose_tType:
                        ((Choose_tType)_me).Attributes.ParamRefId = value;
                        break;
                    case ClassNameEnumeration.ChannelChoose_tType:
                        ((ChannelChoose_tType)_me).Attributes.ParamRefId = value;
                        break;
                    case ClassNameEnumeration.ComObjectParameterChoose_tType:
                        ((ComObjectParameterChoose_tType)_me).Attributes.ParamRefId = value;
                        break;
                    case ClassNameEnumeration.ParameterBlockChoose_tType:
                        ((ParameterBlockChoose_tType)_me).Attributes.ParamRefId = value;
                        break;
                    case ClassNameEnumeration.ComObjectChoose_tType:
                        ((ComObjectChoose_tType)_me).Attributes.ParamRefId = value;
                        break;
                    case ClassNameEnumeration.ParameterChoose_tType:
                        ((ParameterChoose_tType)_me).Attributes.ParamRefId = value;
                        break;
                    case ClassNameEnumeration.ParameterBlockComObjectChoose_tType:
                        ((ParameterBlockComObjectChoose_tType)_me).Attributes.ParamRef = value;
                        break;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName.ToString());
                }
            }
        }

        /// <summary>
        /// Reads or writes SearchForActiveReferenceValue, which has the same name on all seven
        /// types; only the cast differs per case, and an unlisted class name throws.
        /// </summary>
        public XmlAttribBoolean SearchForActiveReference
        {
            get
            {
                switch (_me.ClassName)
                {
                    case ClassNameEnumeration.Choose_tType:
                        return ((Choose_tType)_me).Attributes.SearchForActiveReferenceValue;
                    case ClassNameEnumeration.ChannelChoose_tType:
                        return ((ChannelChoose_tType)_me).Attributes.SearchForActiveReferenceValue;
                    case ClassNameEnumeration.ComObjectParameterChoose_tType:
                        return ((ComObjectParameterChoose_tType)_me).Attributes.SearchForActiveReferenceValue;
                    case ClassNameEnumeration.ParameterBlockChoose_tType:
                        return ((ParameterBlockChoose_tType)_me).Attributes.SearchForActiveReferenceValue;
                    case ClassNameEnumeration.ComObjectChoose_tType:
                        return ((ComObjectChoose_tType)_me).Attributes.SearchForActiveReferenceValue;
                    case ClassNameEnumeration.ParameterChoose_tType:
                        return ((ParameterChoose_tType)_me).Attributes.SearchForActiveReferenceValue;
                    case ClassNameEnumeration.ParameterBlockComObjectChoose_tType:
                        return ((ParameterBlockComObjectChoose_tType)_me).Attributes.SearchForActiveReferenceValue;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName.ToString());
                }
            }
            set
            {
                switch (_me.ClassName)
                {
                    case ClassNameEnumeration.Choose_tType:
                        ((Choose_tType)_me).Attributes.SearchForActiveReferenceValue = value;
                        break;
                    case ClassNameEnumeration.ChannelChoose_tType:
                        ((ChannelChoose_tType)_me).Attributes.SearchForActiveReferenceValue = value;
                        break;
                    case ClassNameEnumeration.ComObjectParameterChoose_tType:
                        ((ComObjectParameterChoose_tType)_me).Attributes.SearchForActiveReferenceValue = value;
                        break;
                    case ClassNameEnumeration.ParameterBlockChoose_tType:
                        ((ParameterBlockChoose_tType)_me).Attributes.SearchForActiveReferenceValue = value;
                        break;
                    case ClassNameEnumeration.ComObjectChoose_tType:
                        ((ComObjectChoose_tType)_me).Attributes.SearchForActiveReferenceValue = value;
                        break;
                    case ClassNameEnumeration.ParameterChoose_tType:
                        ((ParameterChoose_tType)_me).Attributes.SearchForActiveReferenceValue = value;
                        break;
                    case ClassNameEnumeration.ParameterBlockComObjectChoose_tType:
                        ((ParameterBlockComObjectChoose_tType)_me).Attributes.SearchForActiveReferenceValue = value;
                        break;
                    default:
                        throw new Exception("unexpected type " + _me.ClassName.ToString());
                }
            }
        }

        /// <summary>
        /// indexer for the child List
        /// </summary>
        public GenericBase this[int i]
        {
            // Returns the child at position i cast to GenericBase; valid positions run from 0 to
            // Count minus 1.
            get { return (GenericBase)_children[i]; }
        }

        /// <summary>
        /// returns the number of children related to this choose
        /// </summary>
        public int Count
        {
            // Number of children, used as the loop bound when ChooseObject iterates over the When
            // branches.
            get { return _children.Count; }
        }
    }
}
