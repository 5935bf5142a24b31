/*
 * Adds a page heading to a printout: a blank line, the page name, then a horizontal rule.
 */
using HelperApplicationProgramNameSpace;

namespace XmlLib
{
	public class PagePrintElement: IPrintable
	{	
		private string _sPagename;

		public string PageName
		{
			get { return _sPagename; }
			set { _sPagename = value; }
		}	
		public void Print( PrintElement element )
		{
			element.AddBlankLine();
			element.AddText(_sPagename);
			element.AddHorizontalRule(0.5F) ;
		}
	}
}
