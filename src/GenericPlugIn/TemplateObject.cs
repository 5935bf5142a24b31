using System.Windows.Forms;

namespace GenericPlugIn
{
	/// <summary>
	/// A no-argument Load is required so the XML-library converter can convert this class.
	/// </summary>
	internal class TemplateObject
	{
		public TemplateObject()
		{
		}

		/// <summary>
		/// Damit die Klasse mit dem Konverter aus XML-Library konvertiert werden kann, darf sie keine Parameter haben
		/// </summary>
		/// <returns></returns>
		public int Load()
		{
			return 0;
		}
	}
}
