namespace XmlLib
{
    /// <summary>
    /// Has no attributes or children. Its _value has the type name ComObjectParameterChoose_t.
    /// </summary>
    public class choose3Type : CustomElementBase
    {

        /// <summary>
        ///use this constructor to create a new empty choose3Type with default value entry
        /// </summary>
        public choose3Type() : base("choose3Type", ClassNameEnumeration.choose3Type)
        {
            //Groupelement contains no AttributeList

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///choose3Type(elementInfos) is called via Newchoose/AddNewchoose the choose3TypeList class as a child object!
        ///so choose3TypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public choose3Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.choose3Type)
        {
            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ComObjectParameterChoose_t"); 

        }
    }
}
