namespace XmlLib
{
    /// <summary>
    /// Has no attributes or children. Its _value has the type name ComObjectChoose_t, the same as
    /// choose5Type.
    /// </summary>
    public class choose1Type : CustomElementBase
    {

        /// <summary>
        ///use this constructor to create a new empty choose1Type with default value entry
        /// </summary>
        public choose1Type() : base("choose1Type", ClassNameEnumeration.choose1Type)
        {
            //Groupelement contains no AttributeList

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///choose1Type(elementInfos) is called via Newchoose/AddNewchoose the choose1TypeList class as a child object!
        ///so choose1TypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public choose1Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.choose1Type)
        {
            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ComObjectChoose_t"); 

        }
    }
}
