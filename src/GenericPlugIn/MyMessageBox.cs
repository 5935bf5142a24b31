/*
 * Shows a message box as a self-built form whose message, caption and button texts may be looked
 * up in the plug-in's language table. The constructor stores the helper and mode first, because
 * Translate reads both for the message and caption. It then lays out an optional icon and a
 * wrapping label above a row of buttons. AddButton makes each button, translating its text
 * whenever a helper exists, and sets which button answers Enter and which answers Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HelperApplicationProgramNameSpace;

namespace GenericPlugIn
{
	/// <summary>
	/// A message box whose text, caption and button texts can come from the plug-in's language
	/// table: with TranslateText the given text and caption are keys for GetPlugInLanguageString.
	/// </summary>
	public class MyMessageBox : Form
	{
		public enum TranslationMode
		{
			NoTranslation,
			TranslateText
		}

		private readonly HelperApplicationProgram _helperApplProg;
		private readonly TranslationMode _eTranslationMode;

		/// <summary>
		/// Without the helper nothing is translated.
		/// </summary>
		public MyMessageBox(string sText, string sCaption, MessageBoxButtons buttons, Icon icon)
			: this(sText, sCaption, buttons, icon, null, TranslationMode.NoTranslation)
		{
		}

		/// <summary>
		/// With the helper the text and caption are translated.
		/// </summary>
		public MyMessageBox(string sText, string sCaption, MessageBoxButtons buttons, Icon icon, HelperApplicationProgram helperApplProg)
			: this(sText, sCaption, buttons, icon, helperApplProg, TranslationMode.TranslateText)
		{
		}

		/// <summary>
		/// TranslateText with a null helper shows the texts unchanged, because Translate needs both
		/// the mode and the helper.
		/// </summary>
		public MyMessageBox(string sText, string sCaption, MessageBoxButtons buttons, Icon icon, HelperApplicationProgram helperApplProg, TranslationMode eTranslationMode)
		{
			_helperApplProg = helperApplProg;
			_eTranslationMode = eTranslationMode;

			// The message is translated before logging, so the log holds the text that is shown.
			string sMessage = Translate(sText);
			XmlLib.HelperLogging.LogInfoString("MyMessageBox: " + sMessage);

			// Layout stays suspended while the controls are added, and ResumeLayout(true) then
			// sizes everything in one pass.
			SuspendLayout();
			Text = Translate(sCaption);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			// The form fits itself to the table, which fits its cells.
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Padding = new Padding(12);

			TableLayoutPanel oTable = new TableLayoutPanel();
			oTable.AutoSize = true;
			oTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			oTable.ColumnCount = 2;
			oTable.RowCount = 2;

			if (icon != null)
			{
				PictureBox oPicture = new PictureBox();
				oPicture.Image = icon.ToBitmap();
				oPicture.SizeMode = PictureBoxSizeMode.AutoSize;
				oPicture.Margin = new Padding(0, 0, 12, 12);
				oTable.Controls.Add(oPicture, 0, 0);
			}

			Label oLabel = new Label();
			oLabel.AutoSize = true;
			// A height of 0 leaves the height free, so long text wraps at 480 pixels and the label
			// grows downward.
			oLabel.MaximumSize = new Size(480, 0);
			oLabel.Text = sMessage;
			oLabel.Margin = new Padding(0, 0, 0, 12);
			oTable.Controls.Add(oLabel, 1, 0);

			FlowLayoutPanel oButtons = new FlowLayoutPanel();
			oButtons.AutoSize = true;
			oButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			// With right-to-left flow the first button added sits rightmost, so buttons are added
			// in reverse: YesNo shows Yes on the left and No on the right.
			oButtons.FlowDirection = FlowDirection.RightToLeft;
			oButtons.WrapContents = false;
			oButtons.Anchor = AnchorStyles.Right;
			oTable.Controls.Add(oButtons, 0, 1);
			oTable.SetColumnSpan(oButtons, 2);

			switch (buttons)
			{
				case MessageBoxButtons.YesNo:
					AddButton(oButtons, "No", DialogResult.No);
					AddButton(oButtons, "Yes", DialogResult.Yes);
					break;
				case MessageBoxButtons.YesNoCancel:
					AddButton(oButtons, "Cancel", DialogResult.Cancel);
					AddButton(oButtons, "No", DialogResult.No);
					AddButton(oButtons, "Yes", DialogResult.Yes);
					break;
				// Every other button set, OKCancel for example, gets a single OK button.
				default:
					AddButton(oButtons, "OK", DialogResult.OK);
					break;
			}

			Controls.Add(oTable);
			ResumeLayout(true);
		}

		/// <summary>
		/// Button texts always come from the language table when there is a helper.
		/// </summary>
		private void AddButton(FlowLayoutPanel oButtons, string sKey, DialogResult eResult)
		{
			Button oButton = new Button();
			oButton.Text = (_helperApplProg != null) ? _helperApplProg.GetPlugInLanguageString(sKey) : sKey;
			oButton.DialogResult = eResult;
			oButtons.Controls.Add(oButton);
			// OK, Yes, Abort and Retry answer Enter; Cancel (or No without Cancel) answers Escape
			if (eResult == DialogResult.OK || eResult == DialogResult.Yes || eResult == DialogResult.Abort || eResult == DialogResult.Retry)
			{
				AcceptButton = oButton;
			}
			// For YesNoCancel, Cancel is added before No and keeps Escape. For YesNo, No takes
			// Escape.
			if (eResult == DialogResult.Cancel || (eResult == DialogResult.No && CancelButton == null))
			{
				CancelButton = oButton;
			}
		}

		private string Translate(string sText)
		{
			if (_eTranslationMode == TranslationMode.TranslateText && _helperApplProg != null)
			{
				return _helperApplProg.GetPlugInLanguageString(sText);
			}
			return sText;
		}
	}
}
