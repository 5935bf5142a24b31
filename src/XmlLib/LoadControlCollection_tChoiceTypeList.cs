namespace XmlLib
{
    
    // Klasse zur Verwaltung von mehrfach vorhandenen Choice-Elementen 
    public class LoadControlCollection_tChoiceTypeList : ListBase
    {
        /// <summary>
        /// Standard Konstruktor. Initialisiert die Element mit Default-Werten
        /// und erzeugt ein Array für den Zugriff auf die Listenelemente.
        /// </summary>
        /// <param name="parent">parent element</param>
        private ListElementInfos                    _listLoadControls_tTypeInfo;

        public LoadControlCollection_tChoiceTypeList(ElementBase parent):base(parent)  
        {
            // LoadControls is the only registered choice, optional, with an empty default.
            _listLoadControls_tTypeInfo                  = new ListElementInfos( "LoadControls", typeof(LoadControls_tType), "", XmlElementUsage.Optional);
            AddElementInfo(_listLoadControls_tTypeInfo);
        }

        /// <summary>
        /// Items are returned as CustomElementBase; cast to LoadControls_tType where that type is
        /// needed.
        /// </summary>
        public CustomElementBase this[int i]
        {
            get
            {
                return (CustomElementBase)_list[i];
            }
        }

	    public LoadControls_tType AddNewLoadControls()
	    {
		    // The cast is valid because LoadControls is registered with
		    // typeof(LoadControls_tType).
		    return (LoadControls_tType)AddNewObject(_listLoadControls_tTypeInfo.ElementName);
	    }

    }
    
}
