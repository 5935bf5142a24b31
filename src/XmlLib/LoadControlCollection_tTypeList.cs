namespace XmlLib
{
    // Klasse zur Verwaltung von mehreren XML-Elementen 'LoadControlCollection_tType'
    public class LoadControlCollection_tTypeList : CustomListBase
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

        public LoadControlCollection_tTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)  
        {
            // Maps the element name to LoadControlCollection_tType so name-based creation builds
            // that type.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LoadControlCollection_tType, sElementName, typeof(LoadControlCollection_tType), sDefaultValue, elementUsage);
            // This registration is needed before AddNewObject or NewObject can resolve the name.
            AddElementInfo(_listElementInfo);
        }

        public LoadControlCollection_tType First
        {
            get
            {
                // Throws on an empty list instead of returning null.
                return (LoadControlCollection_tType) _list[0];
            }
        }

        public LoadControlCollection_tType this[int i]
        {
            get
            {
                // The index is unchecked here; an out-of-range value throws from the collection.
                return (LoadControlCollection_tType)_list[i];
            }
        }

        /// <summary>
        /// Methode up to user so satisfy the XML schema requirements: 
        /// MinOccurs = 0, MaxOccurs = unbounded and verbose
        /// </summary>
        /// <returns></returns>
        public LoadControlCollection_tType AddNewLoadControlCollection_t()
        {
            LoadControlCollection_tType  e;
            // The cast depends on the registered info for this name; the result is appended to the
            // list.
            e = ( LoadControlCollection_tType )AddNewObject ( _listElementInfo.ElementName );
            return e;
        }

        public LoadControlCollection_tType NewLoadControlCollection_t()
        {
            // NewObject is used instead of AddNewObject, so list membership is up to the caller.
            return (LoadControlCollection_tType)NewObject(_listElementInfo.ElementName);
        }
    }

}
