namespace XmlLib
{

    // Klasse zur Verwaltung des XML-Elements 'LdCtrlEvtLoad.EvtLoad.Choice.Choice.LdCtrlWriteMem'
    public class LdCtrlWriteMemType:CustomElementBase
    {
        /// <summary>
        /// Standard Konstruktor. Initialisiert das XML-Element'LdCtrlWriteMemType' 
        /// mit Default-Werten.
        /// </summary>
        public LdCtrlWriteMemType():base("LdCtrlWriteMemType", ClassNameEnumeration.LdCtrlWriteMemType)
        {
            // Only the attribute list is set; _value is left to the base class in this
            // constructor.
            _attributeList = new LdCtrlWriteMemTypeAttributeList();
        }

        /// <summary>
        /// Konstruktor bekommt eine Struktur als Argument übergeben.
        /// Diese Struktur enthält Informationen über das XML-Element.
        /// </summary>
        /// <param name="elementInfos">Struktur mit Informationen über das Element</param>
        public LdCtrlWriteMemType(ListElementInfos elementInfos):base(elementInfos, ClassNameEnumeration.LdCtrlWriteMemType)  
        {
            // The attribute list is created before the value so both constructors share one
            // attribute layout.
            _attributeList = new LdCtrlWriteMemTypeAttributeList();
            // The value inherits default text and usage from the list entry; the empty type name
            // attaches no schema type.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
        }

	    public LdCtrlWriteMemTypeAttributeList Attributes
	    {
		    // Assigning an attribute list of another type through the setter makes this cast
		    // throw.
		    get{return (LdCtrlWriteMemTypeAttributeList)_attributeList;}
		    set{_attributeList = value;}
	    }
    }

}
