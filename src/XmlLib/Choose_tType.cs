namespace XmlLib
{
    /// <summary>
    /// Has attributes only and no child lists, unlike ChannelChoose_tType, which also holds when
    /// branches.
    /// </summary>
    public class Choose_tType : CustomElementBase
    {

        /// <summary>
        ///use this constructor to create a new empty Choose_tType with default value entry
        /// </summary>
        public Choose_tType() : base("Choose_tType", ClassNameEnumeration.Choose_tType)
        {
            // create the attribute list of this class
            _attributeList = new Choose_tTypeAttributeList();

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///Choose_tType(elementInfos) is called via NewChoose_t/AddNewChoose_t the Choose_tTypeList class as a child object!
        ///so Choose_tTypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public Choose_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.Choose_tType)
        {
            // create the attribute list of this class
            _attributeList = new Choose_tTypeAttributeList();

            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType"); 

        }
        /// <summary>
        /// property of attributes
        /// </summary>
        public Choose_tTypeAttributeList Attributes
        {
            get
            {
                // The cast fails if a different AttributeList subclass was assigned through the
                // setter.
                return (Choose_tTypeAttributeList)_attributeList;
            }
            set
            {
                _attributeList = value;
            }
        }
    }
}
