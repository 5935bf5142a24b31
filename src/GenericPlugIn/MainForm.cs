/*
 * Reads the device's application file from its baggage path after a checksum test, loads the
 * language and takes the device's stored settings, or default values, into the application helper;
 * the constructor does all of this before any control exists. OnLoad then builds the page model,
 * subscribes to its visibility event and fills the page list, and the list's selection decides
 * whose controls are shown. Value changes raise RenewPageVisibility, which marks the dialog
 * changed and refills the list, except while pages are being built. OK, the question on closing,
 * the settings files, import and "Standard" all work on the helper's settings and then rebuild the
 * pages. The window's place and the last used settings file are kept in the registry.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using EIBA.Interop.EtecDOM;
using XmlLib;
using HelperApplicationProgramNameSpace;

namespace GenericPlugIn
{
	/// <summary>
	/// The parameter dialog of one device: the list of the visible pages on the left, the chosen
	/// page's controls on the right. OK stores the settings with the device, Cancel drops them.
	/// </summary>
	public class MainForm : Form
	{
		/// <summary>
		/// The device whose parameters are edited: read in LoadApplication and written by StoreData
		/// and the import.
		/// </summary>
		private readonly IDevice _theDevice;
		/// <summary>
		/// Talks to the device (loads and saves the settings, sets communication objects); the
		/// application helper below holds the application program, the language tables and the
		/// current settings (Blob).
		/// </summary>
		private HelperEtsApi _HelperEtsApi;
		private HelperApplicationProgram _helperApplProg;
		/// <summary>
		/// Created in OnLoad, so it is null until then and stays null when that fails; OnFormClosed
		/// checks for this.
		/// </summary>
		private ApplProgObject _APO;
		/// <summary>
		/// Device type as four hex digits plus version as two, e.g. type 0x1234 and version 0x12
		/// give "123412"; it makes the registry key of the last used file specific to the
		/// application.
		/// </summary>
		private string _sAppProgIdVersion = "";

		private ListBox _lbPages;
		private Label _lblHeader;
		private Panel _pnlTemplate;
		private ToolStripMenuItem _miOpenLastUsed;
		private ToolStripMenuItem _miReload;
		/// <summary>
		/// The page whose controls are shown, or null when the list is empty; LoadPages resets it,
		/// so after a rebuild FillPageList selects the first page.
		/// </summary>
		private PageObject _oShownPage = null;

		private bool _bLoading = true;		// value changes while the pages are built are no user changes
		/// <summary>
		/// Set by applied values and by loaded files or imports; cleared only when StoreData
		/// succeeds; OnFormClosing asks about storing while it is set.
		/// </summary>
		private bool _bChanged = false;
		/// <summary>
		/// Keeps SelectedIndexChanged from showing pages while FillPageList rebuilds the list, so
		/// the page is shown once at its end.
		/// </summary>
		private bool _bFillingList = false;
		private string _sCurrentFile = "";	// settings file last opened or saved

		/// <summary>
		/// languageId is a Windows language id whose culture name (e.g. 1031 gives "de-DE") picks
		/// the language file; LoadApplication must run first because every text of CreateControls
		/// comes from the helper it creates, and its exceptions leave the constructor.
		/// </summary>
		public MainForm(IDevice theDevice, uint languageId)
		{
			_theDevice = theDevice;
			LoadApplication(new CultureInfo((int)languageId).Name);
			CreateControls();
			RestoreWindowPlace();
		}

		#region Loading
		/// <summary>
		/// The start of PlugInWrapper.InitializeMembers: the application file of the device (with
		/// its checksum), the language and the device's stored settings or the defaults.
		/// </summary>
		private void LoadApplication(string sCulture)
		{
			string sAppManufacturer = ((IManufacturer)_theDevice.ApplicationProgram.Manufacturer).ID.ToString("X4");
			string sAppProgID = _theDevice.ApplicationProgram.DeviceType.ToString("X4");
			string sAppVersion = _theDevice.ApplicationProgram.Version.ToString("X2");
			uint nManufacturer = (uint)(((IManufacturer)_theDevice.ApplicationProgram.Manufacturer).ID);
			string sBaggagePath = new Helper().GetBaggagePath(nManufacturer, sAppProgID + sAppVersion);
			// E.g. manufacturer 0x83, type 0x1234, version 0x12 give the prefix "0083_1234_12_",
			// so the files read are "0083_1234_12_GenericPlugInAll.xml" and
			// "0083_1234_12_de-DE.xml".
			string sFileNamePrefix = sAppManufacturer + "_" + sAppProgID + "_" + sAppVersion + "_";
			_sAppProgIdVersion = sAppProgID + sAppVersion;

			string sApplProgFileName = Path.Combine(sBaggagePath, sFileNamePrefix + "GenericPlugInAll.xml");
			// A failed checksum test ends the constructor with an exception, so no dialog is
			// created.
			if (!HelperStatic.CheckFileChecksum(sApplProgFileName))
			{
				throw new InvalidOperationException("Keine Konfigurationsdaten gefunden / Missing the configuration files");
			}

			XmlDocument oDoc = new XmlDocument();
			// Without a resolver no external resources such as DTDs or entities are fetched while
			// the file is parsed.
			oDoc.XmlResolver = null;
			oDoc.Load(sApplProgFileName);
			XmlLib.ApplicationProgram oApplProg = new XmlLib.ApplicationProgram();
			oApplProg.Load(Utils.GetRootElement(oDoc));

			RegistryKey rkModelKey = HelperStatic.GetAppRegistryKey(false);
			// The flag is true only when the value reads exactly "Check"; a missing value reads as
			// "" and gives false.
			bool bCheckRefFlag = ((string)rkModelKey.GetValue("Check", "")).CompareTo("Check") == 0;
			rkModelKey.Close();

			_helperApplProg = new HelperApplicationProgram(oApplProg, sBaggagePath, sAppProgID, sAppVersion, sAppManufacturer);
			_helperApplProg.CheckFlag = bCheckRefFlag;
			_helperApplProg.EtsDeviceMlfb = _theDevice.OrderNumber;
			_helperApplProg.EtsDeviceProductName = _theDevice.ProductName;
			_helperApplProg.EtsDeviceProgramName = _theDevice.ProgramName;
			_helperApplProg.EtsDeviceAppManufacturer = sAppManufacturer;
			_helperApplProg.EtsDeviceAppId = sAppProgID;
			_helperApplProg.EtsDeviceAppVersion = sAppVersion;
			_helperApplProg.EtsDeviceAddress = _theDevice.IndividualAddressText;

			_HelperEtsApi = new HelperEtsApi(_theDevice);
			_HelperEtsApi.SetApplProgHandle(_helperApplProg);
			_HelperEtsApi.SetWindowOwner(this);

			// The language file name is the prefix plus the culture name, e.g.
			// "0083_1234_12_de-DE.xml".
			_helperApplProg.LoadAndGetLanguageOrDefaultLanguage(sCulture, sBaggagePath, sFileNamePrefix + sCulture + ".xml");

			string sApp = "";
			ApplicationProgramInstance oBlob = new ApplicationProgramInstance();
			// The device's stored settings are used only when LoadBlob succeeds and returns a
			// non-empty string; otherwise new settings get default values for the application's
			// Id.
			if (_HelperEtsApi.LoadBlob(out sApp, _theDevice) && sApp != null && sApp.Length > 0)
			{
				XmlDocument oTemp = new XmlDocument();
				oTemp.XmlResolver = null;
				oTemp.LoadXml(sApp);
				oBlob.Load(Utils.GetRootElement(oTemp));
			}
			else
			{
				HelperApplicationProgram.SetBlobDefaultValues("V01_00", oApplProg.Attributes.Id.StringValue, oBlob);
			}
			// Either way the helper holds one settings object before OnLoad builds the pages from
			// it.
			_helperApplProg.SetBlob(oBlob);
		}

		/// <summary>
		/// The pages are built here, after CreateControls has made the template panel; on failure
		/// the error is logged and shown and the dialog closes, with _bChanged still false, so no
		/// storing question is asked.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			_lblHeader.Text = GetText("Loading...");
			Cursor = Cursors.WaitCursor;
			try
			{
				_APO = _helperApplProg.CreateApplicationObject();
				// Subscribed before LoadPages; the events raised while loading are ignored through
				// _bLoading.
				_APO.RenewPageVisibility += new Event_RenewPageVisibility(RenewPageVisibility);
				LoadPages(false);
			}
			catch (Exception ex)
			{
				HelperLogging.LogErrorString("MainForm: creating the pages failed - " + ex.Message + ex.StackTrace);
				ShowMessage("CreatePagesFailed", "Error", MessageBoxButtons.OK, SystemIcons.Error);
				Close();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// (Re)builds all pages from the settings the helper holds and shows the page list.
		/// </summary>
		private void LoadPages(bool bChanged)
		{
			// While set, RenewPageVisibility neither marks a change nor refills the list for every
			// value the pages apply while they are built.
			_bLoading = true;
			_oShownPage = null;
			// the pages copy the template's place and take their column widths from its width,
			// which only a shown (docked) panel has
			_pnlTemplate.Visible = true;
			_APO.Load(_pnlTemplate);
			_pnlTemplate.Visible = false;
			_APO.LoadAllPages();
			_APO.PanelValueChangedTriggered();
			_APO.PanelValueChangedTriggered();
			_bLoading = false;
			// OR-ed in: a loaded file or import marks the dialog changed, a plain build (false)
			// keeps the earlier state.
			_bChanged |= bChanged;
			// Filled only after _bLoading is reset, so later value changes count as user changes.
			FillPageList();
		}
		#endregion

		#region Window
		private void CreateControls()
		{
			SuspendLayout();
			Text = GetText("Parameter Dialog Title") + " - " + _theDevice.IndividualAddressText + " " + _theDevice.ProductName;
			Size = new Size(900, 600);
			MinimumSize = new Size(500, 300);
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			MinimizeBox = false;

			// the pages' panels go next to the template, in a panel of their own below the header
			Panel pnlPage = new Panel();
			pnlPage.Dock = DockStyle.Fill;
			Panel pnlPages = new Panel();
			pnlPages.Dock = DockStyle.Fill;
			_pnlTemplate = new Panel();
			_pnlTemplate.Dock = DockStyle.Fill;
			_pnlTemplate.AutoScroll = true;
			_pnlTemplate.BorderStyle = BorderStyle.Fixed3D;
			pnlPages.Controls.Add(_pnlTemplate);
			pnlPage.Controls.Add(pnlPages);
			_lblHeader = new Label();
			_lblHeader.Dock = DockStyle.Top;
			_lblHeader.Height = 28;
			_lblHeader.TextAlign = ContentAlignment.MiddleLeft;
			_lblHeader.Font = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold);
			pnlPage.Controls.Add(_lblHeader);
			Controls.Add(pnlPage);

			_lbPages = new ListBox();
			_lbPages.Dock = DockStyle.Left;
			_lbPages.Width = 240;
			_lbPages.IntegralHeight = false;
			_lbPages.SelectedIndexChanged += new EventHandler(PageList_SelectedIndexChanged);
			Controls.Add(_lbPages);

			Panel pnlButtons = new Panel();
			pnlButtons.Dock = DockStyle.Bottom;
			pnlButtons.Height = 40;
			Button btnCancel = new Button();
			btnCancel.Text = GetText("Cancel Button");
			btnCancel.Size = new Size(90, 26);
			// The buttons are anchored to the right, so their distance to the panel's right edge
			// at this point stays when the docked panel is resized.
			btnCancel.Location = new Point(pnlButtons.Width - 100, 7);
			btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnCancel.Click += new EventHandler(Cancel_Click);
			Button btnOk = new Button();
			btnOk.Text = GetText("OK Button");
			btnOk.Size = btnCancel.Size;
			btnOk.Location = new Point(pnlButtons.Width - 200, 7);
			btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnOk.Click += new EventHandler(Ok_Click);
			pnlButtons.Controls.Add(btnOk);
			pnlButtons.Controls.Add(btnCancel);
			Controls.Add(pnlButtons);
			// Escape clicks Cancel, which closes through OnFormClosing and so still asks about
			// changed settings.
			CancelButton = btnCancel;

			MenuStrip oMenu = new MenuStrip();
			ToolStripMenuItem miFile = AddMenu(oMenu.Items, "File Menu", null);
			AddMenu(miFile.DropDownItems, "Open Menu", new EventHandler(Open_Click));
			_miOpenLastUsed = AddMenu(miFile.DropDownItems, "Open last used", new EventHandler(OpenLastUsed_Click));
			AddMenu(miFile.DropDownItems, "Store Menu", new EventHandler(Store_Click));
			_miReload = AddMenu(miFile.DropDownItems, "Reload Menu", new EventHandler(Reload_Click));
			miFile.DropDownItems.Add(new ToolStripSeparator());
			AddMenu(miFile.DropDownItems, "Export Menu", new EventHandler(Export_Click));
			AddMenu(miFile.DropDownItems, "Import Menu", new EventHandler(Import_Click));
			miFile.DropDownItems.Add(new ToolStripSeparator());
			AddMenu(miFile.DropDownItems, "Print Menu", new EventHandler(Print_Click));
			AddMenu(miFile.DropDownItems, "Printer Menu", new EventHandler(Printer_Click));
			AddMenu(miFile.DropDownItems, "Preview Menu", new EventHandler(Preview_Click));
			miFile.DropDownItems.Add(new ToolStripSeparator());
			AddMenu(miFile.DropDownItems, "Close Menu", new EventHandler(Close_Click));
			// The enabled states of "Open last used" and "Reload" are worked out anew each time
			// the menu opens.
			miFile.DropDownOpening += new EventHandler(FileMenu_DropDownOpening);
			AddMenu(oMenu.Items, "Standard Menu", new EventHandler(Standard_Click));
			ToolStripMenuItem miHelp = AddMenu(oMenu.Items, "Help Menu", null);
			AddMenu(miHelp.DropDownItems, "Info Menu", new EventHandler(Info_Click));
			Controls.Add(oMenu);
			MainMenuStrip = oMenu;

			// Docking is laid out from the back of the z-order, so the filled page panel, brought
			// to the front, gets the space left by the list, buttons and menu.
			pnlPage.BringToFront();
			ResumeLayout(true);
		}

		/// <summary>
		/// The item's text comes from the language table by key; a null handler is used for items
		/// that only carry a submenu.
		/// </summary>
		private ToolStripMenuItem AddMenu(ToolStripItemCollection oItems, string sKey, EventHandler oClick)
		{
			ToolStripMenuItem oItem = new ToolStripMenuItem(GetText(sKey));
			if (oClick != null)
				oItem.Click += oClick;
			oItems.Add(oItem);
			return oItem;
		}

		/// <summary>
		/// A stored location is applied only with a manual start position, else CenterScreen would
		/// override it; a failure is logged and the key is closed either way.
		/// </summary>
		private void RestoreWindowPlace()
		{
			RegistryKey rkModelKey = HelperStatic.GetAppRegistryKey(false);
			try
			{
				string sLocation = (string)rkModelKey.GetValue("MainFormLocation", "");
				if (sLocation.Length > 0)
				{
					StartPosition = FormStartPosition.Manual;
					HelperStatic.SetWindowLocation(this, sLocation);
				}
				HelperStatic.SetWindowSize(this, (string)rkModelKey.GetValue("MainFormSize", ""));
			}
			catch (Exception ex)
			{
				HelperLogging.LogErrorString("MainForm: window place not restored - " + ex.Message);
			}
			rkModelKey.Close();
		}

		/// <summary>
		/// Only the normal window state is stored, so minimized or maximized bounds never become
		/// the next start place.
		/// </summary>
		private void SaveWindowPlace()
		{
			if (WindowState != FormWindowState.Normal)
				return;
			RegistryKey rkModelKey = HelperStatic.GetAppRegistryKey(true);
			rkModelKey.SetValue("MainFormLocation", HelperStatic.GetWindowLocation(this));
			rkModelKey.SetValue("MainFormSize", HelperStatic.GetWindowSize(this));
			rkModelKey.Close();
		}

		/// <summary>
		/// Cancel keeps the dialog open, and so does Yes when StoreData refuses or fails (a page in
		/// error is then shown); No closes without storing; the window place is saved only when
		/// closing goes on.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Closing without OK asks whether changed settings are to be stored first.
			if (DialogResult != DialogResult.OK && _bChanged)
			{
				DialogResult eAnswer = ShowMessage("QuestionStoreChanges", "QuestionStore", MessageBoxButtons.YesNoCancel, SystemIcons.Question);
				if (eAnswer == DialogResult.Cancel || (eAnswer == DialogResult.Yes && !StoreData()))
				{
					e.Cancel = true;
					return;
				}
			}
			SaveWindowPlace();
			base.OnFormClosing(e);
		}

		/// <summary>
		/// _APO is null when OnLoad failed before creating it.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (_APO != null)
				_APO.DisposeAllControls();
			base.OnFormClosed(e);
		}
		#endregion

		#region Pages
		/// <summary>
		/// Lists the visible pages with their current texts and shows the chosen one again (or the
		/// first when it is gone).
		/// </summary>
		private void FillPageList()
		{
			_bFillingList = true;
			_lbPages.BeginUpdate();
			_lbPages.Items.Clear();
			foreach (PageObject oPage in _APO.Pages)
			{
				// A page is listed only when it is visible and not made invisible by its access.
				if (oPage.IsVisible() && !oPage.AccessInvisible)
					_lbPages.Items.Add(oPage);
			}
			// E.g. the shown page still listed at index 3 is selected again; a page gone from the
			// list or none shown gives 0; an empty list keeps -1 and ShowPage(null) clears the
			// header.
			int nIndex = (_oShownPage != null) ? _lbPages.Items.IndexOf(_oShownPage) : -1;
			if (nIndex < 0 && _lbPages.Items.Count > 0)
				nIndex = 0;
			_lbPages.SelectedIndex = nIndex;
			_lbPages.EndUpdate();
			_bFillingList = false;
			ShowPage(nIndex >= 0 ? (PageObject)_lbPages.Items[nIndex] : null);
		}

		private void ShowPage(PageObject oPage)
		{
			// The old page hides its elements only when another page is shown, so showing the same
			// page again does not hide it first.
			if (_oShownPage != null && _oShownPage != oPage)
				_oShownPage.HideAllElements();
			_oShownPage = oPage;
			if (oPage == null)
				_lblHeader.Text = "";
			else
				oPage.ShowPage(ref _lblHeader);
		}

		private void PageList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_bFillingList)
				ShowPage(_lbPages.SelectedItem as PageObject);
		}

		/// <summary>
		/// Called by the page model after a value was applied.
		/// </summary>
		private void RenewPageVisibility()
		{
			// Ignored while pages are built; otherwise any applied value counts as a change and
			// the list is refilled, as the value can change which pages are visible.
			if (_bLoading)
				return;
			_bChanged = true;
			FillPageList();
		}

		/// <summary>
		/// A new list on each call, so callers always get the objects visible at that moment.
		/// </summary>
		private ArrayList GetVisibleCOs()
		{
			ArrayList alVisibleCOs = new ArrayList();
			_APO.GetAllVisibleCOs(alVisibleCOs);
			return alVisibleCOs;
		}
		#endregion

		#region OK / Cancel
		private void Ok_Click(object sender, EventArgs e)
		{
			if (StoreData())
			{
				// DialogResult is OK before Close, so OnFormClosing does not ask about storing.
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void Cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Refused (the page is shown) while a visible page holds a value in error; otherwise the
		/// settings and the communication objects go to the device.
		/// </summary>
		private bool StoreData()
		{
			// Only listed pages are checked; the first one in error is selected, which through
			// SelectedIndexChanged shows it, and nothing is stored.
			for (int i = 0; i < _lbPages.Items.Count; i++)
			{
				if (((PageObject)_lbPages.Items[i]).IsError())
				{
					_lbPages.SelectedIndex = i;
					return false;
				}
			}
			try
			{
				// The settings go to the device first, then the visible communication objects; any
				// exception is logged and shown, returns false and leaves _bChanged set.
				_HelperEtsApi.SaveBlobData(_theDevice, "");
				_HelperEtsApi.SetCommunicationObjectValues(GetVisibleCOs(), _theDevice);
				_bChanged = false;
				return true;
			}
			catch (Exception ex)
			{
				HelperLogging.LogErrorString("MainForm: saving failed - " + ex.Message + ex.StackTrace);
				ShowMessage("SavingDataFailed", "Error", MessageBoxButtons.OK, SystemIcons.Error);
				return false;
			}
		}
		#endregion

		#region File menu
		private void FileMenu_DropDownOpening(object sender, EventArgs e)
		{
			// "Open last used" needs a file stored for this application, "Reload" a file opened or
			// saved in this dialog.
			_miOpenLastUsed.Enabled = GetLastUsedFile().Length > 0;
			_miReload.Enabled = _sCurrentFile.Length > 0;
		}

		private void Open_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog oDlg = new OpenFileDialog())
			{
				oDlg.Filter = GetText("XmlFileFilter");
				if (oDlg.ShowDialog(this) == DialogResult.OK)
					LoadSettingsFile(oDlg.FileName);
			}
		}

		private void OpenLastUsed_Click(object sender, EventArgs e)
		{
			LoadSettingsFile(GetLastUsedFile());
		}

		private void Reload_Click(object sender, EventArgs e)
		{
			// The current file is read again, so every change made since it was opened or saved is
			// replaced.
			LoadSettingsFile(_sCurrentFile);
		}

		private void Store_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog oDlg = new SaveFileDialog())
			{
				oDlg.Filter = GetText("XmlFileFilter");
				if (oDlg.ShowDialog(this) != DialogResult.OK)
					return;
				try
				{
					// Writes the helper's settings to the file and remembers it; the device and
					// _bChanged are not touched.
					_helperApplProg.SaveBlobDataToFile(oDlg.FileName);
					SetCurrentFile(oDlg.FileName);
				}
				catch (Exception ex)
				{
					ShowError(ex);
				}
			}
		}

		/// <summary>
		/// On success the file is remembered and the pages are rebuilt as changed; any exception is
		/// logged and shown instead.
		/// </summary>
		private void LoadSettingsFile(string sFileName)
		{
			try
			{
				_helperApplProg.LoadBlobDataFromFile(sFileName);
				SetCurrentFile(sFileName);
				LoadPages(true);
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
		}

		/// <summary>
		/// The file is remembered for "Reload" and, per application, for "Open last used".
		/// </summary>
		private void SetCurrentFile(string sFileName)
		{
			_sCurrentFile = sFileName;
			RegistryKey rkModelKey = HelperStatic.GetAppRegistryKey(true);
			// One value per application, e.g. "LastUsedFile_123412", so another application's file
			// is never offered.
			rkModelKey.SetValue("LastUsedFile_" + _sAppProgIdVersion, sFileName);
			rkModelKey.Close();
		}

		private string GetLastUsedFile()
		{
			RegistryKey rkModelKey = HelperStatic.GetAppRegistryKey(false);
			// "" when no file is stored, which disables "Open last used".
			string sFileName = (string)rkModelKey.GetValue("LastUsedFile_" + _sAppProgIdVersion, "");
			rkModelKey.Close();
			return sFileName;
		}

		private void Export_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog oDlg = new SaveFileDialog())
			{
				oDlg.Filter = GetText("XmlFileFilter");
				oDlg.Title = GetText("XmlExportStoreFile");
				if (oDlg.ShowDialog(this) == DialogResult.OK)
					_HelperEtsApi.ExportToFile(GetVisibleCOs(), _theDevice, oDlg.FileName);
			}
		}

		/// <summary>
		/// After asking, the file's values replace the settings, then the communication objects
		/// take the file's data, with its group addresses when wanted.
		/// </summary>
		private void Import_Click(object sender, EventArgs e)
		{
			string sFileName;
			using (OpenFileDialog oDlg = new OpenFileDialog())
			{
				oDlg.Filter = GetText("XmlFileFilter");
				oDlg.Title = GetText("XmlImportStoreFile");
				if (oDlg.ShowDialog(this) != DialogResult.OK)
					return;
				sFileName = oDlg.FileName;
			}
			if (ShowMessage("QuestionOverwriteAllValues", "Question", MessageBoxButtons.YesNo, SystemIcons.Question) != DialogResult.Yes)
				return;
			IDevice oDevice = _theDevice;
			ApplicationExport oExport = new ApplicationExport();
			// ImportFromFile fills oExport from the file; false ends the import before anything is
			// changed.
			if (!_HelperEtsApi.ImportFromFile(ref oDevice, ref oExport, sFileName))
				return;
			// the file's values go into a copy, so a failed import leaves the settings as they are
			XmlDocument oCopy = new XmlDocument();
			_helperApplProg.Blob.Save(oCopy, null);
			ApplicationProgramInstance oBlob = new ApplicationProgramInstance();
			oBlob.Load(Utils.GetRootElement(oCopy));
			// The copy's parameter values are dropped, so no value of the old settings survives
			// next to the file's values.
			DropParameterValues(oBlob);
			// False leaves the helper with its old settings, as the copy is dropped.
			if (!_HelperEtsApi.SetBlobParameterDataFromImport(oExport, ref oBlob))
				return;
			// Only here does the copy become the helper's settings, and the pages are rebuilt from
			// it as changed.
			_helperApplProg.SetBlob(oBlob);
			LoadPages(true);
			// The question about group addresses is asked only when the file holds any; the
			// objects are set after LoadPages, so the visible ones follow the imported values.
			bool bGroupAddresses = _HelperEtsApi.IsGaInExportFile(oExport) &&
				ShowMessage("QuestionImportGroupAddresses", "Question", MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.Yes;
			_HelperEtsApi.SetCoAndGaDataFromImport(oExport, GetVisibleCOs(), bGroupAddresses, ref oDevice);
		}

		private void Close_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion

		#region Print
		private void Print_Click(object sender, EventArgs e)
		{
			// Each print action builds a new engine, so it shows the current values; errors are
			// logged and shown by RunPrint.
			RunPrint(delegate(PrintEngine oEngine) { oEngine.ShowPrintDialog(); });
		}

		private void Printer_Click(object sender, EventArgs e)
		{
			RunPrint(delegate(PrintEngine oEngine) { oEngine.ShowPageSettings(); });
		}

		private void Preview_Click(object sender, EventArgs e)
		{
			RunPrint(delegate(PrintEngine oEngine) { oEngine.ShowPreview(); });
		}

		private void RunPrint(Action<PrintEngine> oShow)
		{
			try
			{
				oShow(CreatePrintEngine());
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
		}

		/// <summary>
		/// The visible pages with their shown parameters, then the visible communication objects.
		/// </summary>
		private PrintEngine CreatePrintEngine()
		{
			PrintEngine oEngine = new PrintEngine(_helperApplProg);
			// Only listed pages are printed, each as a header followed by its controls that are
			// ControlObjects and have read access.
			foreach (PageObject oPage in _lbPages.Items)
			{
				PagePrintElement oPagePrint = new PagePrintElement();
				oPagePrint.PageName = oPage.ToString();
				oEngine.AddPrintObject(oPagePrint);
				ArrayList alControls = new ArrayList();
				oPage.GetAllVisibleControlAndAssignObjects(alControls);
				foreach (object oControl in alControls)
				{
					ParameterPrintElement oParamPrint = new ParameterPrintElement();
					if (oControl is ControlObject && GetParameterPrintTexts((ControlObject)oControl, oParamPrint))
						oEngine.AddPrintObject(oParamPrint);
				}
			}
			// The communication objects follow all pages, under a header of their own.
			PagePrintElement oCoHeader = new PagePrintElement();
			oCoHeader.PageName = GetText("PrintCommObjectHeader");
			oEngine.AddPrintObject(oCoHeader);
			foreach (CommObject oCO in GetVisibleCOs())
			{
				// Function and group addresses come from the object's number and its parent value
				// as text.
				ComObjectETSdata oData = new ComObjectETSdata(oCO.Number, oCO.ParentValue.ToString());
				ComObjectPrintElement oCoPrint = new ComObjectPrintElement();
				oCoPrint.Number = oCO.Number;
				oCoPrint.Name = oCO.Text;
				oCoPrint.Function = oData.Function;
				oCoPrint.GroupAddresses = oData.GroupAddresses;
				oEngine.AddPrintObject(oCoPrint);
			}
			return oEngine;
		}

		/// <summary>
		/// The label and the value text of a parameter as its page shows them; false for a
		/// parameter without read access.
		/// </summary>
		private bool GetParameterPrintTexts(ControlObject oControl, ParameterPrintElement oPrint)
		{
			ParameterInstanceRef_tType oInstance = oControl.GetParamInstance;
			// A control without instance, reference or parameter is not printed.
			ParameterRef_tType oPR = (oInstance != null) ? _helperApplProg.GetParameterRefFromRefId(oInstance.Attributes.RefId.StringValue) : null;
			GenericParameter oGP = (oPR != null) ? _helperApplProg.GetParameterFromRef(oPR) : null;
			if (oGP == null)
				return false;
			// A reference set to invisible overrides the parameter's access; otherwise the
			// parameter's access decides, and only read or read_write are printed.
			XmlAttribAccess_tEnum.Access_tEnumeration eAccess = (oPR.Attributes.Access.Value == XmlAttribAccess_tEnum.Access_tEnumeration.einvisible) ?
				XmlAttribAccess_tEnum.Access_tEnumeration.einvisible : oGP.Access.Value;
			if (eAccess != XmlAttribAccess_tEnum.Access_tEnumeration.eread && eAccess != XmlAttribAccess_tEnum.Access_tEnumeration.eread_write)
				return false;

			// The reference's own text is preferred over the parameter's, each with its
			// untranslatable prefix in front.
			if (oPR.Attributes.Text.StringValue.Length > 0)
				oPrint.ParameterName = oPR.Attributes.TextPrefixUntranslatable.Value + _helperApplProg.GetLanguageString(oPR.Attributes.Id.StringValue, oPR.Attributes.Text.Name, oPR.Attributes.Text.StringValue, true);
			else
				oPrint.ParameterName = oGP.TextPrefixUntranslatable.Value + _helperApplProg.GetLanguageString(oGP.Id, oGP.Text.Name, oGP.Text.StringValue, true);

			// The raw value is the first stored value, or "" when there is none.
			oPrint.Value = (oInstance.Value.Count > 0) ? oInstance.Value.First.ElementValue.StringValue : "";
			ParameterTypeType oType = _helperApplProg.GetParamTypeFromParamRefId(oPR.Attributes.Id.StringValue);
			// For enumeration types the raw value is replaced by the text of the matching entry; a
			// value written with "0x" goes through HexToDez on both sides, so both are compared in
			// one form; with no match the raw value stays, with several the last wins.
			if (oType != null && oType.Choice.Count > 0 && oType.Choice.First.ClassName == ClassNameEnumeration.TypeRestrictionType)
			{
				string sCurrent = _helperApplProg.GetValueIfEnumString(oPR.Attributes.Id.StringValue, oPrint.Value);
				if (sCurrent.StartsWith("0x"))
					sCurrent = ControlObject.HexToDez(sCurrent.Substring(2));
				TypeRestrictionType oRestriction = (TypeRestrictionType)oType.Choice.First;
				for (int i = 0; i < oRestriction.Enumeration.Count; i++)
				{
					EnumerationType oEnum = oRestriction.Enumeration[i];
					string sValue = oEnum.Attributes.Value.StringValue;
					if ((sValue.StartsWith("0x") ? ControlObject.HexToDez(sValue.Substring(2)) : sValue) == sCurrent)
						oPrint.Value = oEnum.Attributes.TextPrefixUntranslatable.Value + _helperApplProg.GetLanguageString(oEnum.Attributes.Id.StringValue, oEnum.Attributes.Text.Name, oEnum.Attributes.Text.StringValue, true);
				}
			}
			return true;
		}
		#endregion

		#region Standard, Info
		/// <summary>
		/// After asking, every parameter goes back to its default: the settings drop their values
		/// (the pages create them again from the defaults) and the memory image is filled anew.
		/// </summary>
		private void Standard_Click(object sender, EventArgs e)
		{
			// The helper's own settings are changed in place, the memory image takes the default
			// values and the pages are rebuilt as changed.
			if (ShowMessage("QuestionAllValuesToStandard", "Question", MessageBoxButtons.YesNo, SystemIcons.Question) != DialogResult.Yes)
				return;
			ApplicationProgramInstance oBlob = _helperApplProg.Blob;
			DropParameterValues(oBlob);
			_helperApplProg.SetBlob(oBlob);
			_helperApplProg.MemoryLoadDefaultValues();
			LoadPages(true);
		}

		/// <summary>
		/// The current settings lose their parameter values; the downloaded settings stay.
		/// </summary>
		private static void DropParameterValues(ApplicationProgramInstance oBlob)
		{
			// Only the first current-settings entry and its first list of parameter references are
			// emptied, always from the front until nothing is left; without a list nothing
			// happens.
			if (oBlob.CurrentSettings.First.ParameterInstanceRefs.Count > 0)
			{
				ParameterInstanceRef_tTypeList oList = oBlob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef;
				while (oList.Count > 0)
					oList.DeleteFromList(oList[0]);
			}
		}

		private void Info_Click(object sender, EventArgs e)
		{
			string sText = GetText("AboutCopyRight") + Environment.NewLine + GetText("AboutLink");
			// The texts are already translated, hence NoTranslation; the "&" of the menu text is
			// removed from the caption.
			using (MyMessageBox oMB = new MyMessageBox(sText, GetText("Info Menu").Replace("&", ""), MessageBoxButtons.OK, SystemIcons.Information, _helperApplProg, MyMessageBox.TranslationMode.NoTranslation))
			{
				oMB.ShowDialog(this);
			}
		}
		#endregion

		#region Texts and messages
		/// <summary>
		/// Needs _helperApplProg, so it can be used only after LoadApplication.
		/// </summary>
		private string GetText(string sKey)
		{
			return _helperApplProg.GetPlugInLanguageString(sKey);
		}

		/// <summary>
		/// Text and caption are keys of the plug-in's language table.
		/// </summary>
		private DialogResult ShowMessage(string sTextKey, string sCaptionKey, MessageBoxButtons eButtons, Icon oIcon)
		{
			// MyMessageBox translates both keys through the helper before it shows them.
			using (MyMessageBox oMB = new MyMessageBox(sTextKey, sCaptionKey, eButtons, oIcon, _helperApplProg))
			{
				return oMB.ShowDialog(this);
			}
		}

		/// <summary>
		/// The exception's message is shown untranslated under a translated caption, and it is
		/// logged with its stack trace.
		/// </summary>
		private void ShowError(Exception ex)
		{
			HelperLogging.LogErrorString("MainForm: " + ex.Message + ex.StackTrace);
			using (MyMessageBox oMB = new MyMessageBox(ex.Message, GetText("Error"), MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.NoTranslation))
			{
				oMB.ShowDialog(this);
			}
		}
		#endregion
	}
}
