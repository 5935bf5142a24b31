namespace XmlLib
{

    // Klasse zur Verwaltung des XML-Elements 'LdCtrlEvtUnload.EvtUnload'
    public class LdCtrlUnloadType:CustomElementBase
    {
        /// <summary>
        /// Standard Konstruktor. Initialisiert das XML-Element'LdCtrlUnloadType' 
        /// mit Default-Werten.
        /// </summary>
        public LdCtrlUnloadType():base("LdCtrlUnloadType", ClassNameEnumeration.LdCtrlUnloadType)  
        {
            // The default constructor sets only the attribute list; _value stays as the base class
            // leaves it, unlike the list-driven constructor below.
            _attributeList = new LdCtrlUnloadTypeAttributeList();
        }

        /// <summary>
        /// Konstruktor bekommt eine Struktur als Argument übergeben.
        /// Diese Struktur enthält Informationen über das XML-Element.
        /// </summary>
        /// <param name="elementInfos">Struktur mit Informationen über das Element</param>
        public LdCtrlUnloadType(ListElementInfos elementInfos):base(elementInfos, ClassNameEnumeration.LdCtrlUnloadType)  
        {
            // Attributes exist before _value is built, so both constructors expose the same
            // attribute set.
            _attributeList = new LdCtrlUnloadTypeAttributeList();
            // The element value takes its default and usage from the list entry that created it;
            // the empty type name means no schema type is attached.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
        }

	    public LdCtrlUnloadTypeAttributeList Attributes
	    {
		    // The cast fails if a setter stored an attribute list of another type.
		    get{return (LdCtrlUnloadTypeAttributeList)_attributeList;}
		    set{_attributeList = value;}
	    }
    }

}
