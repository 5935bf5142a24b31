using System.Collections;

namespace XmlLib
{
    /// <summary>
    /// Wraps a binary-data reference element: one required RefId attribute and an optional list of
    /// Data children.
    /// </summary>
    public class BinaryDataRef_tType : CustomElementBase
    {
        // declare the used schema list element names as strings
        private const string _sListData1Type = "Data";

        // Create the element- and attribute lists
        public Data1TypeList _listData1Type = null;

        /// <summary>
        ///use this constructor to create a new empty BinaryDataRef_tType with default value entry
        /// </summary>
        public BinaryDataRef_tType() : base("BinaryDataRef_tType", ClassNameEnumeration.BinaryDataRef_tType)
        {
            // create the attribute list of this class
            _attributeList = new BinaryDataRef_tTypeAttributeList();

            // sequence (order) follows the schema sequence
            _listData1Type = new Data1TypeList(_sListData1Type, "", XmlElementUsage.Optional, this); // initialize the elements in child classes, e.g.: _listData1Type 

            //within here you should add the new element-type(s) to the _alElementList by call addchild e.g.: addchild (_listData1Type);
            _alElementList = new ArrayList(1);
            // _alElementList holds the child lists in schema order, and Data is the only child
            // list here.
            _alElementList.Add(_listData1Type);

        }
        /// <summary>
        /// use this constructor with an ListElementInfos-entry 
        ///BinaryDataRef_tType(elementInfos) is called via NewBinaryDataRef_t/AddNewBinaryDataRef_t the BinaryDataRef_tTypeList class as a child object!
        ///so BinaryDataRef_tTypeList has to create Objects of its child type (possible some more)
        /// </summary>
        /// <param name="elementInfos"></param>
        public BinaryDataRef_tType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.BinaryDataRef_tType)
        {
            // create the attribute list of this class
            _attributeList = new BinaryDataRef_tTypeAttributeList();

            // create the value attribute of this class 
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType"); 

            // sequence (order) follows the schema sequence
            _listData1Type = new Data1TypeList(_sListData1Type, "", XmlElementUsage.Optional, this); // initialize the elements in child classes, e.g.: _listData1Type 

            //within here you should add the new element-type(s) to the _alElementList by call addchild e.g.: addchild (_listData1Type);
            _alElementList = new ArrayList(1);
            // This must stay identical to the child list setup in the parameterless constructor,
            // or the two creation paths would give different child structures.
            _alElementList.Add(_listData1Type);

        }
        /// <summary>
        /// property of _listData1Type
        /// </summary>
        public Data1TypeList Data
        {
            get
            {
                return _listData1Type;
            }
        }
        /// <summary>
        /// property of attributes
        /// </summary>
        public BinaryDataRef_tTypeAttributeList Attributes
        {
            get
            {
                return (BinaryDataRef_tTypeAttributeList)_attributeList;
            }
            // Replacing the attribute list swaps the whole set, so the replacement should be a
            // BinaryDataRef_tTypeAttributeList, otherwise the cast in the getter fails.
            set
            {
                _attributeList = value;
            }
        }
    }
}
