using System.Collections;

namespace XmlLib
{
    /// <summary>
    /// A choose element: a required ParamRefId plus a list of when branches.
    /// </summary>
    public class ChannelChoose_tType : CustomElementBase
    {
        // declare the used schema list element names as strings
        private const string _sListwhen5Type = "when";

        // Create the element- and attribute lists
        public when5TypeList _listwhen5Type = null;

        /// <summary>
        ///use this constructor to create a new empty ChannelChoose_tType with default value entry
        /// </summary>
        public ChannelChoose_tType() : base("ChannelChoose_tType", ClassNameEnumeration.ChannelChoose_tType)
        {
            // create the attribute list of this class
            _attributeList = new ChannelChoose_tTypeAttributeList();

            // sequence (order) follows the schema sequence
            _listwhen5Type = new when5TypeList(_sListwhen5Type, "", XmlElementUsage.Optional, this); // initialize the elements in child classes, e.g.: _listwhen5Type 

            //within here you should add the new element-type(s) to the _alElementList by call addchild e.g.: addchild (_listwhen5Type);
            _alElementList = new ArrayList(1);
            // The when branches are the only child list.
            _alElementList.Add(_listwhen5Type);

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///ChannelChoose_tType(elementInfos) is called via NewChannelChoose_t/AddNewChannelChoose_t the ChannelChoose_tTypeList class as a child object!
        ///so ChannelChoose_tTypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public ChannelChoose_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ChannelChoose_tType)
        {
            // create the attribute list of this class
            _attributeList = new ChannelChoose_tTypeAttributeList();

            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType"); 

            // sequence (order) follows the schema sequence
            _listwhen5Type = new when5TypeList(_sListwhen5Type, "", XmlElementUsage.Optional, this); // initialize the elements in child classes, e.g.: _listwhen5Type 

            //within here you should add the new element-type(s) to the _alElementList by call addchild e.g.: addchild (_listwhen5Type);
            _alElementList = new ArrayList(1);
            // Keep this in step with the parameterless constructor.
            _alElementList.Add(_listwhen5Type);

        }
        /// <summary>
        /// property of _listwhen5Type
        /// </summary>
        public when5TypeList when
        {
            get
            {
                return _listwhen5Type;
            }
        }
        /// <summary>
        /// property of attributes
        /// </summary>
        public ChannelChoose_tTypeAttributeList Attributes
        {
            get
            {
                // The cast fails if a different AttributeList subclass was assigned through the
                // setter.
                return (ChannelChoose_tTypeAttributeList)_attributeList;
            }
            set
            {
                _attributeList = value;
            }
        }
    }
}
