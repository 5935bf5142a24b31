namespace XmlLib
{
    /// <summary>
    /// Has no attributes and no children. Its only content is the _value string with the type name
    /// Channel_t.
    /// </summary>
    public class ChannelType : CustomElementBase
    {

        /// <summary>
        ///use this constructor to create a new empty ChannelType with default value entry
        /// </summary>
        public ChannelType() : base("ChannelType", ClassNameEnumeration.ChannelType)
        {
            //Groupelement contains no AttributeList

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///ChannelType(elementInfos) is called via NewChannel/AddNewChannel the ChannelTypeList class as a child object!
        ///so ChannelTypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public ChannelType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ChannelType)
        {
            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "Channel_t"); 

        }
    }
}
