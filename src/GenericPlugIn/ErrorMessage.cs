using System.Drawing;
using System.Windows.Forms;

namespace GenericPlugIn
{
	/// <summary>
	/// Error dialog for a lookup that failed: the message names what was searched, the value what
	/// was not found. The error is logged when the dialog is created.
	/// </summary>
	public class ErrorMessage : MyMessageBox
	{
		public ErrorMessage(string sMessage, string sValue)
			: base(sMessage + ":" + System.Environment.NewLine + sValue, "Error", MessageBoxButtons.OK, SystemIcons.Error)
		{
			XmlLib.HelperLogging.LogErrorString("ErrorMessage: " + sMessage + ": " + sValue);
		}
	}
}
