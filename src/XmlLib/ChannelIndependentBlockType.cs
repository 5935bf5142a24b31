using System.Collections;

namespace XmlLib
{
    /// <summary>
    /// A group element with no attributes. It holds three optional child lists, Description,
    /// ParameterBlock and choose, in that schema order.
    /// </summary>
    public class ChannelIndependentBlockType : CustomElementBase
    {
        // declare the used schema list element names as strings
        private const string _sListDescriptionType = "Description";
        /// <summary>
        /// The ParameterBlock and choose names match the choice alternatives in
        /// Channel_tChoiceTypeList, but here each has its own separate list.
        /// </summary>
        private const string _sListParameterBlock4Type = "ParameterBlock";
        private const string _sListchoose8Type = "choose";

        // Create the element- and attribute lists
        public DescriptionTypeList _listDescriptionType = null;
        public ParameterBlock4TypeList _listParameterBlock4Type = null;
        /// <summary>
        /// The choose children are ParameterBlockChoose_tTypeList items, not ChannelChoose_tType.
        /// </summary>
        public ParameterBlockChoose_tTypeList _listchoose8Type = null;

        /// <summary>
        ///use this constructor to create a new empty ChannelIndependentBlockType with default value entry
        /// </summary>
        public ChannelIndependentBlockType() : base("ChannelIndependentBlockType", ClassNameEnumeration.ChannelIndependentBlockType)
        {
            // sequence (order) follows the schema sequence
            _listDescriptionType = new DescriptionTypeList(_sListDescriptionType, "", XmlElementUsage.Optional, this); // initialize the elements in child classes, e.g.: _listDescriptionType 
            // The lists are created in schema order. Description comes first, so it precedes the
            // blocks in the document.
            _listParameterBlock4Type = new ParameterBlock4TypeList(_sListParameterBlock4Type, "", XmlElementUsage.Optional, this); // initialize the elements in child classes, e.g.: _listParameterBlock4Type 
            _listchoose8Type = new ParameterBlockChoose_tTypeList(_sListchoose8Type, "", XmlElementUsage.Optional, this); // initialize the elements in child classes, e.g.: _listchoose8Type 

            //within here you should add the new element-type(s) to the _alElementList by call addchild e.g.: addchild (_listDescriptionType);
            _alElementList = new ArrayList(3);
            // This order decides where new children are placed among siblings, so reordering these
            // lines would break schema sequence.
            _alElementList.Add(_listDescriptionType);
            _alElementList.Add(_listParameterBlock4Type);
            _alElementList.Add(_listchoose8Type);

            //Groupelement contains no AttributeList

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///ChannelIndependentBlockType(elementInfos) is called via NewChannelIndependentBlock/AddNewChannelIndependentBlock the ChannelIndependentBlockTypeList class as a child object!
        ///so ChannelIndependentBlockTypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public ChannelIndependentBlockType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ChannelIndependentBlockType)
        {
            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, ""); 

            // sequence (order) follows the schema sequence
            _listDescriptionType = new DescriptionTypeList(_sListDescriptionType, "", XmlElementUsage.Optional, this); // initialize the elements in child classes, e.g.: _listDescriptionType 
            _listParameterBlock4Type = new ParameterBlock4TypeList(_sListParameterBlock4Type, "", XmlElementUsage.Optional, this); // initialize the elements in child classes, e.g.: _listParameterBlock4Type 
            _listchoose8Type = new ParameterBlockChoose_tTypeList(_sListchoose8Type, "", XmlElementUsage.Optional, this); // initialize the elements in child classes, e.g.: _listchoose8Type 

            //within here you should add the new element-type(s) to the _alElementList by call addchild e.g.: addchild (_listDescriptionType);
            _alElementList = new ArrayList(3);
            // Must match the order in the parameterless constructor: Description, then
            // ParameterBlock, then choose.
            _alElementList.Add(_listDescriptionType);
            _alElementList.Add(_listParameterBlock4Type);
            _alElementList.Add(_listchoose8Type);

        }
        /// <summary>
        /// property of _listDescriptionType
        /// </summary>
        public DescriptionTypeList Description
        {
            get
            {
                return _listDescriptionType;
            }
        }
        /// <summary>
        /// property of _listParameterBlock4Type
        /// </summary>
        public ParameterBlock4TypeList ParameterBlock
        {
            get
            {
                return _listParameterBlock4Type;
            }
        }
        /// <summary>
        /// property of _listchoose8Type
        /// </summary>
        public ParameterBlockChoose_tTypeList choose
        {
            get
            {
                return _listchoose8Type;
            }
        }
    }
}
