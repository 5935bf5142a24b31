using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// Summary description for PrintEngine.
	/// </summary>

	public class PrintEngine : PrintDocument {
		/// <summary>
		/// Contains the header to print on each page
		/// </summary>
		public PrintElement Header;
		/// <summary>
		/// Contains the footer to print on each page
		/// </summary>
		public PrintElement Footer;
		/// <summary>
		/// private data
		/// </summary>
		private ArrayList _printObjects = new ArrayList();
		private ArrayList _printElements;
		public Font PrintFont = new Font("Arial", 10);
		public Brush PrintBrush = Brushes.Black;
		private int _printIndex = 0;
		private int _pageNum = 0;

		/// <summary>
		/// Creating a PrintEngine object
		/// </summary>

		private HelperApplicationProgramNameSpace.HelperApplicationProgram _helperApplProg = null;
			
		public PrintEngine(HelperApplicationProgramNameSpace.HelperApplicationProgram helperApplProg)
		{
			_helperApplProg = helperApplProg;
			HelperEtsApi helperEtsApi  = new HelperEtsApi();

			string strPrintPage = _helperApplProg.GetPlugInLanguageString("PrintPage");
			string strPrintTitle = _helperApplProg.GetPlugInLanguageString("PrintDeviceInformation") + ": ";
			string strPrintPhysAddrText = _helperApplProg.GetPlugInLanguageString("PrintPhysAddrText") + ": ";
			string strPrintApplProgramText = _helperApplProg.GetPlugInLanguageString("PrintApplProgramText") + ": ";
			base.DocumentName = strPrintTitle;
			ETSdata etsData = helperEtsApi.GetETSdata();

			// Create a print element to use as a header and footer
			Header = new PrintElement(null);
            Header.AddText(strPrintTitle + "   " + etsData.ProjectName);
			Header.AddHorizontalRule();
			Header.AddText(etsData.DeviceCatalogName + " / " + etsData.Manufacturer + " / " + etsData.MLFB);
			Header.AddText(etsData.DeviceComment);
			Header.AddText(strPrintPhysAddrText + etsData.PhysAddress + " / " + strPrintApplProgramText + etsData.ApplicationProgramName);
			Header.AddHorizontalRule();
			Header.AddBlankLine();

			Footer = new PrintElement(null);
			Footer.AddBlankLine();
			Footer.AddHorizontalRule();
			// [pagenum] is replaced each time the footer is drawn. The date is fixed when the
			// engine is created.
			Footer.AddText(strPrintPage + ": [pagenum]            " + DateTime.Now.ToString());
		}

		/// <summary>
		/// Adding print object
		/// </summary>

		public void AddPrintObject(IPrintable printObject) {
			_printObjects.Add(printObject);
		}

		/// <summary>
		/// Show print preview
		/// </summary>

		public void ShowPreview()
		{
			PrintPreviewDialog dlgPreview = new PrintPreviewDialog();
			dlgPreview.Document = this;
			dlgPreview.ShowDialog();
		}

		/// <summary>
		/// fill the print elements collection with the items to print
		/// </summary>
		/// <remarks>
		/// This method is called immeditely after Print()
		/// </remarks>

		protected override void OnBeginPrint(PrintEventArgs e) {
			// The elements are rebuilt from the print objects and the counters reset on every run,
			// so a print after a preview starts again at page 1 and the first element. Tabbed text
			// is shortened in place while it prints, so the same elements should not be printed
			// twice.
			_printElements = new ArrayList();
			_pageNum = 0;
			_printIndex = 0; // start printing from the first element

			PrintElement printElement; 
			foreach (IPrintable printObject in _printObjects) {
				printElement = new PrintElement(printObject);
				_printElements.Add(printElement);
				printObject.Print(printElement);
			}
		}

		/// <summary>
		/// print the page
		/// </summary>

		protected override void OnPrintPage(PrintPageEventArgs e) {
			// The counter is raised before the footer is drawn, because ReplaceTokens reads it and
			// the first page must show 1.
			_pageNum++;

			// First, calculate the header height
			float headerHeight = Header.CalculateHeight(this, e.Graphics);
			Header.Draw(this, e.MarginBounds.Top, e.Graphics, e.MarginBounds);

			// Calculate the end of page
			float footerHeight = Footer.CalculateHeight(this, e.Graphics);
			// The footer is placed by its own height, so it ends on the bottom margin.
			Footer.Draw(this, e.MarginBounds.Bottom - footerHeight, e.Graphics, e.MarginBounds);

			// Create the bounding box for the page's data (without header and footer)
			Rectangle pageBounds = new Rectangle(e.MarginBounds.Left, (int)(e.MarginBounds.Top + headerHeight), e.MarginBounds.Width, (int)(e.MarginBounds.Height - footerHeight - headerHeight));

			// Start printing each element
			float yPos = pageBounds.Top;
			bool more = false;
			int elementsPrinted = 0;

			PrintElement nextElement;
			float elementHeight;
			
			while (_printIndex < _printElements.Count) {
				nextElement = (PrintElement)_printElements[_printIndex];
				elementHeight = nextElement.CalculateHeight(this, e.Graphics);

				// currently no chance to split on two pages
				if (yPos + elementHeight > pageBounds.Bottom && elementsPrinted != 0)
				{ // no more room on the page (don't do it if first element)
					// An element moves to the next page only when something is already on this
					// page; an element taller than the page is still drawn as the first one,
					// otherwise it would never print and pages would repeat without end.
					more = true;
					break;
				}

				nextElement.AdjustTabbedTextWidth(this, e.Graphics, pageBounds.Width);
				nextElement.Draw(this, yPos, e.Graphics, pageBounds);
				yPos += elementHeight;
				_printIndex++;
				elementsPrinted++;
			}

			e.HasMorePages = more;
		} // OnPrintPage

		/// <summary>
		/// This method replaces tokens in a string with current values.
		/// </summary>
		/// <param name="buf">The string to have the tokens replaced</param>
		public string ReplaceTokens(string buf)
		{
			buf = buf.Replace("[pagenum]", _pageNum.ToString());
			return buf;
		}

		/// <summary>
		/// Opens the page setup dialog, so use can change page settings
		/// </summary>
		public void ShowPageSettings()
		{
			PageSetupDialog dlgPageSetup = new PageSetupDialog();
			PageSettings pageSettings = base.DefaultPageSettings;
			dlgPageSetup.PageSettings = pageSettings;
			if (dlgPageSetup.ShowDialog() == DialogResult.OK)
				base.DefaultPageSettings = dlgPageSetup.PageSettings;
		}


		/// <summary>
		/// Show the printer dialog and then print
		/// </summary>
		public void ShowPrintDialog() 
		{
			PrintDialog printDialog = new PrintDialog();
			printDialog.PrinterSettings = base.PrinterSettings;
			printDialog.Document = this;
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				base.PrinterSettings = printDialog.PrinterSettings;
				// Print raises OnBeginPrint and then OnPrintPage for each page, with the settings
				// chosen in the dialog.
				base.Print();
			}

		}

	} // public class PrintEngine 

	/// <summary>
	/// Represents a single element (usually a single line) to print
	/// </summary>

	public class PrintPrimitiveRule : IPrintPrimitive {

		private float _nWidthFactor;

		public PrintPrimitiveRule(float nWidthFactor)
		{
			_nWidthFactor = nWidthFactor;
		}

		/// <summary>
		/// calculate the height of the element.
		/// </summary>
		public float CalculateHeight(PrintEngine engine, Graphics graphics)
		{
			// A rule takes a fixed height of 5, and its line is drawn 2 below the top of that
			// band.
			return 5;
		}
		
		/// <summary>
		/// print the element in the given yPos and margins
		/// </summary>
		public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
		{
			Pen pen = new Pen(engine.PrintBrush, 1);
			graphics.DrawLine(pen,
				elementBounds.Left,
				yPos + 2, 
				elementBounds.Right * _nWidthFactor,
				yPos + 2);
		}

		public void AdjustTabbedTextWidth(PrintEngine engine, Graphics graphics, int nPageWidth)
		{
			// no actions
		}

	} // public class PrintPrimitiveRule : IPrintPrimitive

	/// <summary>
	/// Represents a single element (usually a single line) to print
	/// </summary>
	public partial class PrintPrimitiveText : IPrintPrimitive {

		/// <summary>
		/// The desired string to print
		/// </summary>
		public string _sText = "";

		/// <summary>
		/// SetTabStops reads each value as a distance from the previous stop, so these are column
		/// widths. Their sum, 35+265+165+80+80 = 625, is what GetFullColumnWidth returns.
		/// </summary>
		public float[] _tabStops = new float[5] {35, 265, 165, 80, 80 };
		public bool[] _tabFixSize = new bool[5] {true, false, false, true, true };
		public float _fTabMargin = 5;

		public PrintPrimitiveText(string buf) {

			if (buf != null) {
				_sText = buf;
			}
		} // constructor

		/// <summary>
		/// The height of the Print element is determine by the font style and size
		/// </summary>
		public float CalculateHeight(PrintEngine engine, Graphics graphics)
		{
			return engine.PrintFont.GetHeight(graphics);
		}

		/// <summary>
		/// calculate the width of the element.
		/// </summary>
		/// <param name="nCharFitted">
		/// out-parameter how many chars fit in whole line (see MeasureString())
		/// </param>

		public float CalculateWidth(PrintEngine engine, Graphics graphics, int nColumn, float fMaxWidth, out int nCharFitted)
		{

			string buff = _sText;
			// This defaults to the whole line length, so an empty text or a missing column never
			// counts as too long when it is cut.
			nCharFitted = _sText.Length;

			if (buff.Length == 0) {
				return 0;
			}

			StringFormat format = new StringFormat();
			format.SetTabStops(0, _tabStops);

			SizeF size = new SizeF();
			string[] parts;
			int nLinesFilled;

			// Tabs are used only for a column index inside the tab stop table; otherwise the whole
			// text is measured.
			if ((buff.IndexOf('\t') != -1) && (nColumn >= 0) && nColumn <=(_tabStops.Length-1)) { // Tabbed text
				parts = buff.Split('\t');
				if ((parts.Length <= nColumn) || (parts[nColumn].Length == 0)) {
					return 0; // no such column
				}
				buff = parts[nColumn];
			}

			// The layout height is one line, so nCharFitted counts only the characters that fit on
			// a single line within the width.
			SizeF layoutArea = new SizeF(fMaxWidth, engine.PrintFont.Height);
			size = graphics.MeasureString(buff, engine.PrintFont, 
				layoutArea, format, out nCharFitted, out nLinesFilled);

			// col width
			return size.Width;
		}

		public float GetFullColumnWidth() {
			// sum up all width

			float coulmnfWidth = 0;
			for (int i=0; i<_tabStops.Length; i++) {
				coulmnfWidth += _tabStops[i];
			}

			return coulmnfWidth;
		}

		public void CutTextElementIfToLong(int nColumn, int nCharFitted, string sAppend) {

			string buff = _sText;
			string[] parts;
			parts = buff.Split('\t');
			if ((parts.Length <= nColumn) || (parts[nColumn].Length == 0)) {
				return; // no such column
			}
			string columnBuff;

			// is the column long enough to make any change,
			if (parts[nColumn].Length > nCharFitted) {

				// shorten the line
				columnBuff = parts[nColumn].Substring(0, Math.Max(0, nCharFitted - sAppend.Length));
				// The cut keeps nCharFitted characters in total, ellipsis included. With 20
				// fitted, 17 characters of text are kept plus "...".
				columnBuff += sAppend;

				// modify text
				parts[nColumn] = columnBuff;

				// store modified text
				_sText = string.Join("\t", parts);

			}

		}

		/// <summary>
		/// apply column width based on page width repeatedly to CalculateWidth(), 
		/// until we have no cut text or no enough chars fit for "...".
		/// </summary>
		public void AdjustTabbedTextWidth(PrintEngine engine, Graphics graphics, int nPageWidth)
		{

			// Text without tabs is never widened or cut.
			if (_sText.IndexOf('\t') == -1) {
				// no adjustment if no tabbed text
				return;
			}

			// current column width
			int wTab = (int)this.GetFullColumnWidth();

			// page width - current column width
			int leftColumnWidth = nPageWidth - wTab;

			// This gets the page width minus the summed columns. For a 650 wide page that is 650 -
			// 625 = 25.
			AddValueToColumnWidth(leftColumnWidth);

			// The last column is never cut; only the columns before it are measured and shortened.
			for (int i=0; i<_tabStops.Length-1; i++) {

				// The margin keeps cut text clear of the next tab stop. A 165 column is measured
				// at 160.
				int nCharFitted = 0;

				// consider margin on top of eval
				CalculateWidth(engine, graphics, i, _tabStops[i]-_fTabMargin, out nCharFitted);

				CutTextElementIfToLong(i, nCharFitted, "...");
			}

		}

		public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle elementBounds)
		{

			// Create the formatting

			StringFormat format = new StringFormat();
			if (_sText.IndexOf('\t') != -1) {
				format.SetTabStops(0, _tabStops);
			}

				// Draw the actual text to the Printer Graphics object
				graphics.DrawString(engine.ReplaceTokens(_sText), 
					engine.PrintFont, 
					engine.PrintBrush,
					elementBounds.Left,
					yPos,
					format);

		}

	} // public class PrintPrimitiveText : IPrintPrimitive

} // namespace XmlLib
