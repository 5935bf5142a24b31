namespace XmlLib
{

    // Klasse zur Verwaltung des XML-Elements 'LdCtrlEvtLoad.EvtLoad.Choice.Choice.LdCtrlWriteRelMem'
    public class LdCtrlWriteRelMemType:CustomElementBase
    {
        /// <summary>
        /// Standard Konstruktor. Initialisiert das XML-Element'LdCtrlWriteRelMemType' 
        /// mit Default-Werten.
        /// </summary>
        public LdCtrlWriteRelMemType():base("LdCtrlWriteRelMemType", ClassNameEnumeration.LdCtrlWriteRelMemType)
        {
            // Only the attribute list is initialised; _value is left to the base class.
            _attributeList = new LdCtrlWriteRelMemTypeAttributeList();
        }

        /// <summary>
        /// Konstruktor bekommt eine Struktur als Argument übergeben.
        /// Diese Struktur enthält Informationen über das XML-Element.
        /// </summary>
        /// <param name="elementInfos">Struktur mit Informationen über das Element</param>
        public LdCtrlWriteRelMemType(ListElementInfos elementInfos):base(elementInfos, ClassNameEnumeration.LdCtrlWriteRelMemType)  
        {
            // The attribute list is set up before the value, as in the other load-control element
            // types.
            _attributeList = new LdCtrlWriteRelMemTypeAttributeList();
            // The value takes its default and usage from the list entry, with no schema type name.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
        }

	    public LdCtrlWriteRelMemTypeAttributeList Attributes
	    {
		    // Throws if the setter was given an attribute list of another type.
		    get{return (LdCtrlWriteRelMemTypeAttributeList)_attributeList;}
		    set{_attributeList = value;}
	    }
    }

}
