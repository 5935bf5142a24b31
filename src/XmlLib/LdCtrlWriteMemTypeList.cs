namespace XmlLib
{

    // Klasse zur Verwaltung von mehreren XML-Elementen 'LdCtrlWriteMemType'
    public class LdCtrlWriteMemTypeList : CustomListBase
    {
        /// <summary>
        /// Standard Konstruktor. Initialisiert das Element mit Default-Werten
        /// und erzeugt ein Array für den Zugriff auf die Listenelemente.
        /// </summary>
        /// <param name="sElementName">given element name</param>
        /// <param name="sDefaultValue">default value for the element (currently not used)</param>
        /// <param name="elementUsage">element usage (optional, mandatory...)</param>
        /// <param name="parent">parent element</param>
        ///
        private CustomListElementInfos _listElementInfo;

        /// <summary>
        /// The element info ties the XML element name to LdCtrlWriteMemType, so AddNewObject and
        /// NewObject can build the right type from the name alone.
        /// </summary>
        public LdCtrlWriteMemTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)  
        {
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlWriteMemType, sElementName, typeof(LdCtrlWriteMemType), sDefaultValue, elementUsage);
            // Registering the info with the base list is what lets lookups by ElementName succeed
            // later.
            AddElementInfo(_listElementInfo);
        }

        public LdCtrlWriteMemType First
        {
            get
            {
                // Throws on an empty list; check the count before reading First.
                return (LdCtrlWriteMemType) _list[0];
            }
        }

        public LdCtrlWriteMemType this[int i]
        {
            get
            {
                // The index is not checked here, so an index outside the list throws from the
                // underlying collection.
                return (LdCtrlWriteMemType)_list[i];
            }
        }

        /// <summary>
        /// Methode up to user so satisfy the XML schema requirements: 
        /// MinOccurs = 0, MaxOccurs = unbounded and verbose
        /// </summary>
        /// <returns></returns>
        public LdCtrlWriteMemType AddNewLdCtrlWriteMem()
        {
            LdCtrlWriteMemType  e;
            // The cast depends on the registered info creating LdCtrlWriteMemType for this name;
            // the new element is also added to the list.
            e = ( LdCtrlWriteMemType )AddNewObject ( _listElementInfo.ElementName );
            return e;
        }

        public LdCtrlWriteMemType NewLdCtrlWriteMem()
        {
            // Unlike AddNewLdCtrlWriteMem, this builds the element through NewObject instead of
            // AddNewObject; append it yourself if it belongs in the list.
            return (LdCtrlWriteMemType)NewObject(_listElementInfo.ElementName);
        }
    }

}
