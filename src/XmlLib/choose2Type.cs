namespace XmlLib
{
    /// <summary>
    /// Has no attributes or children. Its _value has the type name ParameterChoose_t, the same as
    /// choose6Type.
    /// </summary>
    public class choose2Type : CustomElementBase
    {

        /// <summary>
        ///use this constructor to create a new empty choose2Type with default value entry
        /// </summary>
        public choose2Type() : base("choose2Type", ClassNameEnumeration.choose2Type)
        {
            //Groupelement contains no AttributeList

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///choose2Type(elementInfos) is called via Newchoose/AddNewchoose the choose2TypeList class as a child object!
        ///so choose2TypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public choose2Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.choose2Type)
        {
            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterChoose_t"); 

        }
    }
}
