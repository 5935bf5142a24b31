namespace XmlLib
{

    // Klasse zur Verwaltung von mehreren XML-Elementen 'LdDeclarePropDescType'
    public class LdDeclarePropDescTypeList : CustomListBase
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

        public LdDeclarePropDescTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)  
        {
            // Ties the element name to LdDeclarePropDescType for creation by name.
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdDeclarePropDescType, sElementName, typeof(LdDeclarePropDescType), sDefaultValue, elementUsage);
            // Without this registration ElementName cannot be resolved by AddNewObject or
            // NewObject.
            AddElementInfo(_listElementInfo);
        }

        public LdDeclarePropDescType First
        {
            get
            {
                // An empty list makes this throw; check the count first.
                return (LdDeclarePropDescType) _list[0];
            }
        }

        public LdDeclarePropDescType this[int i]
        {
            get
            {
                // No bounds check; an out-of-range index throws from the collection.
                return (LdDeclarePropDescType)_list[i];
            }
        }

        /// <summary>
        /// Methode up to user so satisfy the XML schema requirements: 
        /// MinOccurs = 0, MaxOccurs = unbounded and verbose
        /// </summary>
        /// <returns></returns>
        public LdDeclarePropDescType AddNewLdDeclarePropDesc()
        {
            LdDeclarePropDescType  e;
            // The cast relies on the registered info for this name; the element is added to the
            // list.
            e = ( LdDeclarePropDescType )AddNewObject ( _listElementInfo.ElementName );
            return e;
        }

        public LdDeclarePropDescType NewLdDeclarePropDesc()
        {
            // Uses NewObject rather than AddNewObject, so add the result to the list yourself if
            // needed.
            return (LdDeclarePropDescType)NewObject(_listElementInfo.ElementName);
        }
    }

}
