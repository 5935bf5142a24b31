namespace XmlLib
{

    // Klasse zur Verwaltung von mehreren XML-Elementen 'LdCtrlWritePropType'
    public class LdCtrlWritePropTypeList : CustomListBase
    {
        /// <summary>
        /// Standard Konstruktor. Initialisiert das Element mit Default-Werten
        /// und erzeugt ein Array für den Zugriff auf die Listenelemente.
        /// </summary>
        /// <param name="sElementName">given element name</param>
        /// <param name="sDefaultValue">default value for the element (currently not used)</param>
        /// <param name="elementUsage">element usage (optional, mandatory...)</param>
        /// <param name="parent">parent element</param>
        private CustomListElementInfos _listElementInfo;

        /// <summary>
        /// Binds the element name to LdCtrlWritePropType so name-based creation yields that type.
        /// </summary>
        public LdCtrlWritePropTypeList(string sElementName, string sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)  
        {
            _listElementInfo = new CustomListElementInfos(ClassNameEnumeration.LdCtrlWritePropType, sElementName, typeof(LdCtrlWritePropType), sDefaultValue, elementUsage);
            // Without this registration AddNewObject and NewObject cannot resolve ElementName.
            AddElementInfo(_listElementInfo);
        }

        public LdCtrlWritePropType First
        {
            get
            {
                // An empty list makes this throw; test the count before using First.
                return (LdCtrlWritePropType) _list[0];
            }
        }

        public LdCtrlWritePropType this[int i]
        {
            get
            {
                // No range check here; an out-of-range index throws from the underlying
                // collection.
                return (LdCtrlWritePropType)_list[i];
            }
        }

        /// <summary>
        /// Methode up to user so satisfy the XML schema requirements: 
        /// MinOccurs = 0, MaxOccurs = unbounded and verbose
        /// </summary>
        /// <returns></returns>
        public LdCtrlWritePropType AddNewLdCtrlWriteProp()
        {
            LdCtrlWritePropType  e;
            // The cast holds only while the registered info maps this name to LdCtrlWritePropType;
            // the element is added to the list too.
            e = ( LdCtrlWritePropType )AddNewObject ( _listElementInfo.ElementName );
            return e;
        }

        public LdCtrlWritePropType NewLdCtrlWriteProp()
        {
            // Goes through NewObject rather than AddNewObject, so add the result to the list
            // yourself if it is needed there.
            return (LdCtrlWritePropType)NewObject(_listElementInfo.ElementName);
        }
    }

}
