using System.Collections;

namespace XmlLib
{
    /// <summary>
    /// A channel element: attributes from Channel_tTypeAttributeList and one choice list holding
    /// ParameterBlock, ComObjectRefRef and choose children in any mix.
    /// </summary>
    public class Channel_tType : CustomElementBase
    {
        // Create the element- and attribute lists
        private Channel_tChoiceTypeList _listChannel_tChoiceType = null;

        /// <summary>
        ///use this constructor to create a new empty Channel_tType with default value entry
        /// </summary>
        public Channel_tType() : base("Channel_tType", ClassNameEnumeration.Channel_tType)
        {
            // create the attribute list of this class
            _attributeList = new Channel_tTypeAttributeList();

            // sequence (order) follows the schema sequence
            _listChannel_tChoiceType = new Channel_tChoiceTypeList(this); // initialize the elements in child classes, e.g.: _listChannel_tChoiceType 

            //within here you should add the new element-type(s) to the _alElementList by call addchild e.g.: addchild (_listChannel_tChoiceType);
            _alElementList = new ArrayList(1);
            // The choice list is the only entry, so every child element of a channel goes through
            // Choice.
            _alElementList.Add(_listChannel_tChoiceType);

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///Channel_tType(elementInfos) is called via NewChannel_t/AddNewChannel_t the Channel_tTypeList class as a child object!
        ///so Channel_tTypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public Channel_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.Channel_tType)
        {
            // create the attribute list of this class
            _attributeList = new Channel_tTypeAttributeList();

            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType"); 

            // sequence (order) follows the schema sequence
            _listChannel_tChoiceType = new Channel_tChoiceTypeList(this); // initialize the elements in child classes, e.g.: _listChannel_tChoiceType 

            //within here you should add the new element-type(s) to the _alElementList by call addchild e.g.: addchild (_listChannel_tChoiceType);
            _alElementList = new ArrayList(1);
            // Keep this in step with the parameterless constructor so both creation paths build
            // the same child list.
            _alElementList.Add(_listChannel_tChoiceType);

        }
        /// <summary>
        /// property of choice list is able to contain different element types, 
        /// </summary>
        public Channel_tChoiceTypeList Choice
        {
            get
            {
                return _listChannel_tChoiceType;
            }
        }

        /// <summary>
        /// property of attributes
        /// </summary>
        public Channel_tTypeAttributeList Attributes
        {
            get
            {
                // The cast fails if a different AttributeList subclass was assigned through the
                // setter.
                return (Channel_tTypeAttributeList)_attributeList;
            }
            set
            {
                _attributeList = value;
            }
        }
    }
}
