namespace XmlLib
{
    /// <summary>
    /// Has no attributes or children. Its _value has the type name ComObjectChoose_t.
    /// </summary>
    public class choose5Type : CustomElementBase
    {

        /// <summary>
        ///use this constructor to create a new empty choose5Type with default value entry
        /// </summary>
        public choose5Type() : base("choose5Type", ClassNameEnumeration.choose5Type)
        {
            //Groupelement contains no AttributeList

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///choose5Type(elementInfos) is called via Newchoose/AddNewchoose the choose5TypeList class as a child object!
        ///so choose5TypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public choose5Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.choose5Type)
        {
            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ComObjectChoose_t"); 

        }
    }
}
