using System.Windows.Forms;

namespace XmlLib
{
    /// <summary>
    /// Definition of element Access_t
    /// </summary> 
 	public class Access_tType : CustomElementBase
	{
		/// <summary>
		/// created without defined name
		/// </summary>
		public Access_tType():base("Access_tType",ClassNameEnumeration.Access_tType)
		{
		}
	
		/// <summary>
		/// created with defined name.
		/// </summary>
		public Access_tType(ListElementInfos elementInfos):base(elementInfos,ClassNameEnumeration.Access_tType)
		{
			// Only this constructor creates the text value. The parameterless one leaves _value
			// unset.
			_value = new XmlAttribString("value",elementInfos.DefaultValue,elementInfos.XmlElementUsage,"");
		}
	}
}
