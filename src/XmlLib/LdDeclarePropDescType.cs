namespace XmlLib
{

    // Klasse zur Verwaltung des XML-Elements 'LdCtrlEvtLoad.EvtLoad.Choice.Choice.LdDeclarePropDesc'
    public class LdDeclarePropDescType:CustomElementBase
    {
        /// <summary>
        /// Standard Konstruktor. Initialisiert das XML-Element'LdDeclarePropDescType' 
        /// mit Default-Werten.
        /// </summary>
        public LdDeclarePropDescType():base("LdDeclarePropDescType", ClassNameEnumeration.LdDeclarePropDescType)
        {
            // Only the attribute list is set; _value is left to the base class.
            _attributeList = new LdDeclarePropDescTypeAttributeList();
        }

        /// <summary>
        /// Konstruktor bekommt eine Struktur als Argument übergeben.
        /// Diese Struktur enthält Informationen über das XML-Element.
        /// </summary>
        /// <param name="elementInfos">Struktur mit Informationen über das Element</param>
        public LdDeclarePropDescType(ListElementInfos elementInfos):base(elementInfos, ClassNameEnumeration.LdDeclarePropDescType)  
        {
            // Attributes are set before the value, matching the other element types.
            _attributeList = new LdDeclarePropDescTypeAttributeList();
            // Default and usage come from the list entry; no schema type name is given.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
        }

	    public LdDeclarePropDescTypeAttributeList Attributes
	    {
		    // The cast throws if a list of another type was assigned through the setter.
		    get{return (LdDeclarePropDescTypeAttributeList)_attributeList;}
		    set{_attributeList = value;}
	    }
    }

}
