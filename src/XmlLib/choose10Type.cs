namespace XmlLib
{
    /// <summary>
    /// Has no attributes or children. Its _value is declared with the type name ChannelChoose_t.
    /// </summary>
    public class choose10Type : CustomElementBase
    {

        /// <summary>
        ///use this constructor to create a new empty choose10Type with default value entry
        /// </summary>
        public choose10Type() : base("choose10Type", ClassNameEnumeration.choose10Type)
        {
            //Groupelement contains no AttributeList

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///choose10Type(elementInfos) is called via Newchoose/AddNewchoose the choose10TypeList class as a child object!
        ///so choose10TypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public choose10Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.choose10Type)
        {
            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ChannelChoose_t"); 

        }
    }
}
