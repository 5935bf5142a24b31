namespace XmlLib
{
    // Klasse zur Verwaltung des XML-Elements 'LoadControlCollection_tType'
    public class LoadControlCollection_tType:CustomElementBase
    {
        // List of child elements with options
        private LoadControlCollection_tChoiceTypeList _listLoadControlCollection_tChoiceType = null;

        /// <summary>
        /// Standard Konstruktor. Initialisiert das XML-Element'LoadControlCollection_tType' 
        /// mit Default-Werten.
        /// </summary>
        public LoadControlCollection_tType():base("LoadControlCollection_tType", ClassNameEnumeration.LoadControlCollection_tType)  
        {
            // The choice list gets this element as parent before it is placed in the child list.
            _listLoadControlCollection_tChoiceType = new LoadControlCollection_tChoiceTypeList(this);
            // Capacity 1, because the choice list is the only child container.
            _alElementList = new System.Collections.ArrayList(1);
            _alElementList.Add(_listLoadControlCollection_tChoiceType);
        }

        /// <summary>
        /// Konstruktor bekommt eine Struktur als Argument übergeben.
        /// Diese Struktur enthält Informationen über das XML-Element.
        /// </summary>
        /// <param name="elementInfos">Struktur mit Informationen über das Element</param>
        public LoadControlCollection_tType(ListElementInfos elementInfos):base(elementInfos, ClassNameEnumeration.LoadControlCollection_tType)  
        {
            // The value is tagged "complexType", unlike the leaf elements that pass an empty type
            // name.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "complexType");
            // Both constructors build the same single choice list, so Choice is never null after
            // construction.
            _listLoadControlCollection_tChoiceType = new LoadControlCollection_tChoiceTypeList(this);
            _alElementList = new System.Collections.ArrayList(1);
            _alElementList.Add(_listLoadControlCollection_tChoiceType);
        }

	    public LoadControlCollection_tChoiceTypeList Choice
	    {
		    get{return _listLoadControlCollection_tChoiceType;}
	    }
    }

}
