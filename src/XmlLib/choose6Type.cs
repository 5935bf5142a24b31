namespace XmlLib
{
    /// <summary>
    /// Has no attributes or children. Its _value has the type name ParameterChoose_t.
    /// </summary>
    public class choose6Type : CustomElementBase
    {

        /// <summary>
        ///use this constructor to create a new empty choose6Type with default value entry
        /// </summary>
        public choose6Type() : base("choose6Type", ClassNameEnumeration.choose6Type)
        {
            //Groupelement contains no AttributeList

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///choose6Type(elementInfos) is called via Newchoose/AddNewchoose the choose6TypeList class as a child object!
        ///so choose6TypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public choose6Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.choose6Type)
        {
            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterChoose_t"); 

        }
    }
}
