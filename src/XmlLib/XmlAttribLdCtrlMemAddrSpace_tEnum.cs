/*
 * Attribute that stores one of four address-space values as an enum. It converts the value to and
 * from its schema strings through a parallel string array indexed by the enum's integer value. Any
 * unmatched text parses to eStandard, and the default given at construction also becomes the
 * initial value.
 */
namespace XmlLib
{
  public class XmlAttribLdCtrlMemAddrSpace_tEnum : XmlAttribBase
  {
    public enum LdCtrlMemAddrSpace_tEnumeration
    {
        eStandard, eUser, eLCSlave, eLCFilter
    }

    private LdCtrlMemAddrSpace_tEnumeration _eLdCtrlMemAddrSpace_t;
    private LdCtrlMemAddrSpace_tEnumeration _eLdCtrlMemAddrSpace_tDefault;

    private string ConvertToString(LdCtrlMemAddrSpace_tEnumeration e)
    {
      // Indexing by (int)e relies on the enum order matching the array; for example, eLCSlave is 2
      // and yields "LCSlave".
      return LdCtrlMemAddrSpace_tString[(int)e];
    }

    private LdCtrlMemAddrSpace_tEnumeration ConvertToEnum(string s)
    {
      for(int i = 0; i < LdCtrlMemAddrSpace_tString.GetLength(0); ++i)
      {
        if(s == LdCtrlMemAddrSpace_tString[i])
        {
          return (LdCtrlMemAddrSpace_tEnumeration) i;
        }
      }
      // Matching is exact and case-sensitive, so "user" or null ends up here as eStandard.
      return LdCtrlMemAddrSpace_tEnumeration.eStandard;
    }

    private string[] LdCtrlMemAddrSpace_tString = new string[] {"Standard", "User", "LCSlave", "LCFilter"};

    public XmlAttribLdCtrlMemAddrSpace_tEnum(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString) : base(sName, sDefaultValue, XmlType.Integer, tUsage, sSchemaTypeString)
    {
      // With an empty default, both fields keep the enum's zero value, eStandard.
      if(sDefaultValue != "")
      {
        _eLdCtrlMemAddrSpace_tDefault = ConvertToEnum(sDefaultValue);
        _eLdCtrlMemAddrSpace_t = _eLdCtrlMemAddrSpace_tDefault;
      }
		}

    protected override void ConvertToValue(string value)
    {
      _eLdCtrlMemAddrSpace_t = ConvertToEnum(value);
    }

    protected override string ConvertValueToString()
    {
      return ConvertToString(_eLdCtrlMemAddrSpace_t);
    }

    protected override string ConvertDefaultValueToString()
    {
      return ConvertToString(_eLdCtrlMemAddrSpace_tDefault);
    }

    public LdCtrlMemAddrSpace_tEnumeration Value
    {
      get { return _eLdCtrlMemAddrSpace_t; }
      set { ValueGetsValue(); _eLdCtrlMemAddrSpace_t = value; }
    }

    public LdCtrlMemAddrSpace_tEnumeration DefaultValue
    {
      get { return _eLdCtrlMemAddrSpace_tDefault; }
    }
  }
}
