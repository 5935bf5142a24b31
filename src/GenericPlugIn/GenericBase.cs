/*
 * Builds a lightweight tree of GenericBase nodes from generated XML-library elements. A subclass
 * constructor, such as When's, passes its element to CreateChildren. CreateChildren gets the
 * element's child collection from GetChildren and picks a subclass for each child by its
 * lowercased class name. Because those subclass constructors call CreateChildren in turn, the
 * subtree is built recursively during construction. GetChildren accepts only the parent class
 * names it lists, and CreateChildren throws on any child name it does not map, except
 * descriptiontype, which is skipped. Callers then walk the result through Type, Children, the
 * indexer and Count.
 */
using System;
using System.Collections;
using XmlLib;
using Parameter = XmlLib.Parameter_tType;
using ParameterChoose_tType = XmlLib.ParameterChoose_tType;
using ParameterBlockComObjectChoose_tType = XmlLib.ParameterBlockComObjectChoose_tType;
using ParameterChoose = XmlLib.ParameterChoose_tType;
using ParameterRefRef_tType = XmlLib.ParameterRefRef_tType;
using ParameterBlock_tType = XmlLib.ParameterBlock_tType;
using ParameterBlockRename_tType = XmlLib.ParameterBlockRename_tType;
using ParameterBlockChoose_tType = XmlLib.ParameterBlockChoose_tType;
using ParameterSeparator_tType = XmlLib.ParameterSeparator_tType;
using ParameterInstanceRef_tType = XmlLib.ParameterInstanceRef_tType;
using ComObjectInstanceRef_tType = XmlLib.ComObjectInstanceRef_tType;
using ComObjectParameterChoose_tType = XmlLib.ComObjectParameterChoose_tType;
using ComObjectInstanceRefs2Type = XmlLib.ComObjectInstanceRefs2Type;
using ComObjectRefRef_tType = XmlLib.ComObjectRefRef_tType;
using Connection_tType = XmlLib.Connection_tType;
using Enable_tType = XmlLib.Enable_tType;
using ParameterInstanceRefs2Type = XmlLib.ParameterInstanceRefs2Type;
using Channel_tType = XmlLib.Channel_tType;
using ChannelChoose_tType = XmlLib.ChannelChoose_tType;
using ParameterInstanceRefs1Type = XmlLib.ParameterInstanceRefs1Type;
using ChannelChoose = XmlLib.ChannelChoose_tType;
using ChannelIndependentBlockType = XmlLib.ChannelIndependentBlockType;
using HelperApplicationProgramNameSpace;

namespace GenericPlugIn
{
    /// <summary>
    /// Kind tag stored in each node and read through Type; for example, When's constructor passes
    /// ElementType.When. There is one value for each subclass that CreateChildren can create.
    /// </summary>
    public enum ElementType
    {
        ParameterBlock,
        ChannelIndependentBlock,
        Choose,
        ParameterSeparator,
        ParameterRefRef,
        Assign,
        When,
        Channel,
        ComObjectRefRef,
        Dynamic,
        ParameterBlockRename
    }

    /// <summary>
    /// all this classes will be used to build a tree structure that represents xml file elements
    /// 
    /// instread of XML-Library based classes these are more lightweight classes for use inside the PlugIn
    /// (= defined for Speed)
    /// 
    /// </summary>
    public class GenericBase
    {
        /// <summary>
        /// Set once by the constructor; read through Type.
        /// </summary>
        private ElementType _type;
        /// <summary>
        /// Child nodes in document order, appended by CreateChildren and never cleared.
        /// CreateChildren should therefore run once per node, because a second call appends every
        /// child again.
        /// </summary>
        protected ArrayList _children = new ArrayList(); 

        /// <summary>
        /// Records only the kind. Children stay empty until the subclass constructor calls
        /// CreateChildren.
        /// </summary>
        public GenericBase(ElementType type)
        {
            _type = type;
        }

        #region Properties

        public ElementType Type
        {
            get{return _type;}
        }

        /// <summary>
        /// Returns the node's own list, so anything a caller adds or removes changes this node's
        /// children.
        /// </summary>
        public ArrayList Children
        {
            get{return _children;}
        }

        /// <summary>
        /// Casts the stored child back to GenericBase. An index outside 0..Count-1 makes ArrayList
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public GenericBase this[int i]
        {
            get{return ((GenericBase)(_children[i]));}
        }

        public int Count
        {
            get{return _children.Count;}
        }
        #endregion

        /// <summary>
        /// Appends one node per child element, in document order. Children skipped as descriptions
        /// leave no gap, so index 0 is the first child that is not a description.
        /// </summary>
        protected void CreateChildren(CustomElementBase element)
        {
            // Throws if the parent element's own class name is not listed in GetChildren, before
            // any child is looked at.
            ElementCollection children = GetChildren(element);
            foreach (CustomElementBase child in children)
            {
                // Lowercasing lets one set of labels cover the mixed casing of the generated
                // names. For example, chooseType and ParameterBlock_tType become
                // "choose1type"-style labels "choosetype" and "parameterblock_ttype".
                string className = child.ClassName.ToString().ToLower(); // (ToLower() is for autovalidated pretty font)
                switch (className)
                {
                    // Plain, numbered and *_tType block variants, including the com-object
                    // parameter block, all become a ParameterBlock node.
                    case "parameter":
                    case "parameterblocktype":
                    case "parameterblock1type":
                    case "parameterblock2type":
                    case "parameterblock3type":
                    case "parameterblock4type":
                    case "parameterblock_ttype":
                    case "comobjectparameterblock_ttype":
                    {
                        _children.Add(new ParameterBlock(child));
                        break;
                    }
                    // Only the one class name is mapped to ChannelIndependentBlock; there are no
                    // numbered or *_tType variants.
                    case "channelindependentblocktype":
                    {
                        _children.Add(new ChannelIndependentBlock(child));
                        break;
                    }
                    // the description text of a block is no part of the page model
                    case "descriptiontype":
                        break;
                    // Every choose variant (plain, numbered, and the parameter, block, com-object
                    // and channel *_tType kinds) collapses into Choose. Only the numbers listed
                    // are mapped, so any other numbered name falls to the default and throws.
                    case "choose":
                    case "choosetype":
                    case "choose1type":
                    case "choose2type":
                    case "choose3type":
                    case "choose4type":
                    case "choose5type":
                    case "choose6type":
                    case "choose8type":
                    case "choose_ttype":
                    case "parameterchoose_ttype":
                    case "parameterblockchoose_ttype":
                    case "parameterblockcomobjectchoose_ttype":
                    case "comobjectchoose_ttype":
                    case "comobjectparameterchoose_ttype":
                    case "channelchoose_ttype":
                    {
                        _children.Add(new Choose(child));
                        break;
                    }
                    // Separator variants map to ParameterSeparator.
                    case "parameterseparator":
                    case "parameterseparatortype":
                    case "parameterseparator1type":
                    case "parameterseparator2type":
                    case "parameterseparator3type":
                    case "parameterseparator_ttype":
                    {
                        _children.Add(new ParameterSeparator(child));
                        break;
                    }
                    // Parameter reference variants map to ParameterRefRef.
                    case "parameterrefref":
                    case "parameterrefreftype":
                    case "parameterrefref1type":
                    case "parameterrefref2type":
                    case "parameterrefref3type":
                    case "parameterrefref_ttype":
                    {
                        _children.Add(new ParameterRefRef(child));
                        break;
                    }
                    // when, whenType and when1Type through when5Type map to When. When.Test
                    // supports only the six *Type classes among these.
                    case "when":
                    case "whentype":
                    case "when1type":
                    case "when2type":
                    case "when3type":
                    case "when4type":
                    case "when5type":
                    {
                        _children.Add(new When(child));
                        break;
                    }
                    // Channel variants map to Channel.
                    case "channeltype":
                    case "channel1type":
                    case "channel_ttype":
                    {
                        _children.Add(new Channel(child));
                        break;
                    }
                    // Com-object reference variants, from plain through numbered 1 to 4 and
                    // *_tType, map to ComObjectRefRef.
                    case "comobjectrefref":
                    case "comobjectrefreftype":
                    case "comobjectrefref1type":
                    case "comobjectrefref2type":
                    case "comobjectrefref3type":
                    case "comobjectrefref4type":
                    case "comobjectrefref_ttype":
                    {
                        _children.Add(new ComObjectRefRef(child));
                        break;
                    }
                    // Dynamic sections, including the application-level *_tType, map to Dynamic.
                    case "dynamic":
                    case "dynamictype":
                    case "applicationdynamic_ttype":
                    {
                        _children.Add(new Dynamic(child));
                        break;
                    }
                    // Block-rename variants map to ParameterBlockRename.
                    case "parameterblockrename":
                    case "parameterblockrenametype":
                    case "parameterblockrename1type":
                    case "parameterblockrename_ttype":
                    {
                        _children.Add(new ParameterBlockRename(child));
                        break;
                    }
                    // Assign variants map to Assign.
                    case "assign":
                    case "assigntype":
                    case "assign1type":
                    case "assign2type":
                    case "assign3type":
                    case "assign_ttype":
                    {
                        _children.Add(new Assign(child));
                        break;
                    }
                   
                    // Nothing in this method catches the exception, so one unknown child aborts
                    // the constructor of every ancestor and no partial tree is returned. The
                    // message carries the lowercased name.
                    default:
                    {
                        throw new Exception("unknown element " + className);
                    }
                } // switch (className)
            }
        }

        /// <summary>
        /// Lists each generated class whose children build the tree. The numbered classes do not
        /// derive from the *_tType classes, so every class is read through the element base.
        /// </summary>
        private ElementCollection GetChildren(CustomElementBase element)
        {
            // Every case returns element.Children unchanged; the switch only restricts which
            // parent classes may have their children read. For example, a DescriptionType parent
            // falls to the default and throws.
            switch (element.ClassName)
            {
                //---- Anfang PlugIn Projektspezifischer Teil
                case XmlLib.ClassNameEnumeration.ParameterBlockType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterBlock1Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterBlock2Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterBlock3Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterBlock4Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterBlock_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ComObjectParameterBlock_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.chooseType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.choose1Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.choose2Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.choose3Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.choose4Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.choose5Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.choose6Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.choose8Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.Choose_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterChoose_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterBlockChoose_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterBlockComObjectChoose_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ComObjectChoose_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ComObjectParameterChoose_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ChannelChoose_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterSeparatorType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterSeparator1Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterSeparator2Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterSeparator3Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterSeparator_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterRefRefType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterRefRef1Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterRefRef2Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterRefRef3Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterRefRef_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.whenType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.when1Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.when2Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.when3Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.when4Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.when5Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.Channel1Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ChannelType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.Channel_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ComObjectRefRefType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ComObjectRefRef1Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ComObjectRefRef2Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ComObjectRefRef3Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ComObjectRefRef4Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ComObjectRefRef_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ApplicationDynamic_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.DynamicType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterBlockRenameType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterBlockRename1Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ParameterBlockRename_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.AssignType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.Assign1Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.Assign2Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.Assign3Type:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.Assign_tType:
                    return element.Children;
                case XmlLib.ClassNameEnumeration.ChannelIndependentBlockType:
                    // The plain labels parameter, choose, when, dynamic, assign,
                    // parameterseparator, parameterrefref, comobjectrefref and
                    // parameterblockrename are accepted as children by CreateChildren but have no
                    // case here. A node of such a class therefore cannot read its own children
                    // through this method.
                    return element.Children;
                //---- Ende PlugIn Projektspezifischer Teil
                default: throw new Exception("unbekannter ClassName " + element.ClassName);
            }
        }
    }
}
