namespace XmlLib
{
    /// <summary>
    /// Has no attributes or children. Its _value has the type name ParameterBlockChoose_t.
    /// </summary>
    public class choose4Type : CustomElementBase
    {

        /// <summary>
        ///use this constructor to create a new empty choose4Type with default value entry
        /// </summary>
        public choose4Type() : base("choose4Type", ClassNameEnumeration.choose4Type)
        {
            //Groupelement contains no AttributeList

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///choose4Type(elementInfos) is called via Newchoose/AddNewchoose the choose4TypeList class as a child object!
        ///so choose4TypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public choose4Type(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.choose4Type)
        {
            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "ParameterBlockChoose_t"); 

        }
    }
}
