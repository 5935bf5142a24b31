namespace XmlLib
{
    /// <summary>
    /// Has no attribute list and no child lists. Its content is only the _value string, which the
    /// list-item constructor declares with the type name Channel_t.
    /// </summary>
    public class Channel1Type : CustomElementBase
    {

        /// <summary>
        ///use this constructor to create a new empty Channel1Type with default value entry
        /// </summary>
        public Channel1Type() : base("Channel1Type", ClassNameEnumeration.Channel1Type)
        {
            //Groupelement contains no AttributeList

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///Channel1Type(elementInfos) is called via NewChannel/AddNewChannel the Channel1TypeList class as a child object!
        ///so Channel1TypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public Channel1Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.Channel1Type)
        {
            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "Channel_t"); 

        }
    }
}
