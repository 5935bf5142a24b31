namespace XmlLib
{

    // Klasse zur Verwaltung von mehreren XML-Elementen 'LoadControlCollectionType'
    public class LoadControlCollectionTypeList : CustomListBase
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

        public LoadControlCollectionTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)  
        {
            // Maps the element name to LoadControlCollectionType so name-based creation builds
            // that type.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LoadControlCollectionType, sElementName, typeof(LoadControlCollectionType), sDefaultValue, elementUsage);
            // AddNewObject and NewObject can resolve ElementName only after this registration.
            AddElementInfo(_listElementInfo);
        }

        public LoadControlCollectionType First
        {
            get
            {
                // Throws if the list is empty; check the count first.
                return (LoadControlCollectionType) _list[0];
            }
        }

        public LoadControlCollectionType this[int i]
        {
            get
            {
                // No range check; an invalid index throws from the collection.
                return (LoadControlCollectionType)_list[i];
            }
        }

        /// <summary>
        /// Methode up to user so satisfy the XML schema requirements: 
        /// MinOccurs = 0, MaxOccurs = unbounded and verbose
        /// </summary>
        /// <returns></returns>
        public LoadControlCollectionType AddNewLoadControlCollection()
        {
            LoadControlCollectionType  e;
            // The cast relies on the registered info for this name; the element is also added to
            // the list.
            e = ( LoadControlCollectionType )AddNewObject ( _listElementInfo.ElementName );
            return e;
        }

        public LoadControlCollectionType NewLoadControlCollection()
        {
            // NewObject does not add the result the way AddNewObject does; append it yourself if
            // it belongs in the list.
            return (LoadControlCollectionType)NewObject(_listElementInfo.ElementName);
        }
    }

}
