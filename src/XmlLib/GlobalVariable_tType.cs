/*
 * Wraps one global-variable element that has no attributes or child lists. Only the constructor
 * that takes list infos also creates its text value from those infos.
 */
namespace XmlLib
{
	/// <summary>
	/// Definition of one global variable
	/// </summary>
	public class GlobalVariable_tType : CustomElementBase
	{
		public GlobalVariable_tType()
			: base("GlobalVariable_tType", ClassNameEnumeration.GlobalVariable_tType)
		{
		}

		public GlobalVariable_tType( ListElementInfos elementInfos )
			: base( elementInfos, ClassNameEnumeration.GlobalVariable_tType )
		{
       _value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "");
		}
	}
}
