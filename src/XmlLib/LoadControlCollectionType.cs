namespace XmlLib
{

    // Klasse zur Verwaltung des XML-Elements 'LoadControlCollectionType'
    public class LoadControlCollectionType:CustomElementBase
    {
        /// <summary>
        /// Standard Konstruktor. Initialisiert das XML-Element'LoadControlCollectionType' 
        /// mit Default-Werten.
        /// </summary>
        public LoadControlCollectionType():base("LoadControlCollectionType", ClassNameEnumeration.LoadControlCollectionType)
        {
        }

        /// <summary>
        /// Konstruktor bekommt eine Struktur als Argument übergeben.
        /// Diese Struktur enthält Informationen über das XML-Element.
        /// </summary>
        /// <param name="elementInfos">Struktur mit Informationen über das Element</param>
        public LoadControlCollectionType(ListElementInfos elementInfos):base(elementInfos, ClassNameEnumeration.LoadControlCollectionType)  
        {
            // The value type is "LoadControlCollection_t"; this type sets no attribute or child
            // lists of its own.
            _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "LoadControlCollection_t");
        }

    }

}
