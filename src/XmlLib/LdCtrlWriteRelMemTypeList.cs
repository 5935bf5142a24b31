namespace XmlLib
{

    // Klasse zur Verwaltung von mehreren XML-Elementen 'LdCtrlWriteRelMemType'
    public class LdCtrlWriteRelMemTypeList : CustomListBase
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

        public LdCtrlWriteRelMemTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)  
        {
            // Maps the element name to LdCtrlWriteRelMemType so name-based creation builds that
            // type.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlWriteRelMemType, sElementName, typeof(LdCtrlWriteRelMemType), sDefaultValue, elementUsage);
            // This registration is what lets later lookups by ElementName succeed.
            AddElementInfo(_listElementInfo);
        }

        public LdCtrlWriteRelMemType First
        {
            get
            {
                // Throws if the list is empty; there is no null fallback.
                return (LdCtrlWriteRelMemType) _list[0];
            }
        }

        public LdCtrlWriteRelMemType this[int i]
        {
            get
            {
                // The index is passed through unchecked, so a bad index throws from the
                // collection.
                return (LdCtrlWriteRelMemType)_list[i];
            }
        }

        /// <summary>
        /// Methode up to user so satisfy the XML schema requirements: 
        /// MinOccurs = 0, MaxOccurs = unbounded and verbose
        /// </summary>
        /// <returns></returns>
        public LdCtrlWriteRelMemType AddNewLdCtrlWriteRelMem()
        {
            LdCtrlWriteRelMemType  e;
            // The cast depends on the registered info for this name; the new element is appended
            // to the list.
            e = ( LdCtrlWriteRelMemType )AddNewObject ( _listElementInfo.ElementName );
            return e;
        }

        public LdCtrlWriteRelMemType NewLdCtrlWriteRelMem()
        {
            // Created via NewObject, not AddNewObject; add it yourself if it should appear in the
            // list.
            return (LdCtrlWriteRelMemType)NewObject(_listElementInfo.ElementName);
        }
    }

}
