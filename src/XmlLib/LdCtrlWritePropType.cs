namespace XmlLib
{

    // Klasse zur Verwaltung des XML-Elements 'LdCtrlEvtLoad.EvtLoad.Choice.Choice.LdCtrlWriteProp'
    public class LdCtrlWritePropType:CustomElementBase
    {
        /// <summary>
        /// Standard Konstruktor. Initialisiert das XML-Element'LdCtrlWritePropType' 
        /// mit Default-Werten.
        /// </summary>
        public LdCtrlWritePropType():base("LdCtrlWritePropType", ClassNameEnumeration.LdCtrlWritePropType)
        {
            // The parameterless constructor sets no _value; the base class decides its state.
            _attributeList = new LdCtrlWritePropTypeAttributeList();
        }

        /// <summary>
        /// Konstruktor bekommt eine Struktur als Argument übergeben.
        /// Diese Struktur enthält Informationen über das XML-Element.
        /// </summary>
        /// <param name="elementInfos">Struktur mit Informationen über das Element</param>
        public LdCtrlWritePropType(ListElementInfos elementInfos):base(elementInfos, ClassNameEnumeration.LdCtrlWritePropType)  
        {
            // Attributes first, then the value, matching the other element types.
            _attributeList = new LdCtrlWritePropTypeAttributeList();
            // Value default and usage come from the list entry; the type name is left empty.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
        }

	    public LdCtrlWritePropTypeAttributeList Attributes
	    {
		    // The setter accepts any list, but this cast throws unless it is an
		    // LdCtrlWritePropTypeAttributeList.
		    get{return (LdCtrlWritePropTypeAttributeList)_attributeList;}
		    set{_attributeList = value;}
	    }
    }

}
