/*
 * Defines one enumeration of eleven constants, numbered from zero in declaration order.
 */
namespace XmlLibQuaveLia
{
    public enum ClassNameEnumeration
    {
        /// <summary>
        /// Value zero, so also the default for an unassigned field.
        /// </summary>
        LoadControl,
        CounterValuesType,
        LoadFileType,
        CounterValues1Type,
        ReplaceStringType,
        MakeReleaseType,
        ApplicationType,
        HwTypeType,
        ReplaceXmlAttributeType,
        CounterValueType,
        CounterValuesTypeType,
    }
}
