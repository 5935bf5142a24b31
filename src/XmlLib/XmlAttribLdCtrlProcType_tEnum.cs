/*
 * Attribute that holds one of seven processor-type choices as an enum, mapped to schema strings
 * through a parallel array. Several of the strings are comma-separated combinations, such as
 * "full, par". Unmatched text parses to efull, and the constructor's default also sets the
 * starting value.
 */
namespace XmlLib
{
  public class XmlAttribLdCtrlProcType_tEnum : XmlAttribBase
  {
    public enum LdCtrlProcType_tEnumeration
    {
        efull, epar, egrp, efull__par, efull__grp, epar__grp, eall
    }

    private LdCtrlProcType_tEnumeration _eLdCtrlProcType_t;
    private LdCtrlProcType_tEnumeration _eLdCtrlProcType_tDefault;

    private string ConvertToString(LdCtrlProcType_tEnumeration e)
    {
      return LdCtrlProcType_tString[(int)e];
    }

    private LdCtrlProcType_tEnumeration ConvertToEnum(string s)
    {
      for(int i = 0; i < LdCtrlProcType_tString.GetLength(0); ++i)
      {
        if(s == LdCtrlProcType_tString[i])
        {
          return (LdCtrlProcType_tEnumeration) i;
        }
      }
      return LdCtrlProcType_tEnumeration.efull;
    }

    /// <summary>
    /// The order must match the enum: "full, grp" is index 4 and parses to efull__grp, and the
    /// default "all" used by the attribute lists maps to eall (6).
    /// </summary>
    private string[] LdCtrlProcType_tString = new string[] {"full", "par", "grp", "full, par", "full, grp", "par, grp", "all"};

    public XmlAttribLdCtrlProcType_tEnum(string sName, string sDefaultValue, XmlElementUsage tUsage, string sSchemaTypeString) : base(sName, sDefaultValue, XmlType.Integer, tUsage, sSchemaTypeString)
    {
      if(sDefaultValue != "")
      {
        _eLdCtrlProcType_tDefault = ConvertToEnum(sDefaultValue);
        _eLdCtrlProcType_t = _eLdCtrlProcType_tDefault;
      }
		}

    protected override void ConvertToValue(string value)
    {
      // A string with different spacing, such as "full,par", matches nothing and becomes efull.
      _eLdCtrlProcType_t = ConvertToEnum(value);
    }

    protected override string ConvertValueToString()
    {
      return ConvertToString(_eLdCtrlProcType_t);
    }

    protected override string ConvertDefaultValueToString()
    {
      return ConvertToString(_eLdCtrlProcType_tDefault);
    }

    public LdCtrlProcType_tEnumeration Value
    {
      get { return _eLdCtrlProcType_t; }
      set { ValueGetsValue(); _eLdCtrlProcType_t = value; }
    }

    public LdCtrlProcType_tEnumeration DefaultValue
    {
      get { return _eLdCtrlProcType_tDefault; }
    }
  }
}
