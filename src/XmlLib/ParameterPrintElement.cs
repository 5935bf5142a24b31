using System.Windows.Forms;


namespace XmlLib
{
/// <summary>
	/// Endprint class for Parameters
	/// </summary>
	public class ParameterPrintElement : IPrintable
	{
		/// <summary>
		/// Both fields start null and stay null until set; Print passes them on unchanged.
		/// </summary>
		private string _sParameterName;
		/// <summary>
		/// ParameterName
		/// </summary>
		public string ParameterName
		{
			get
			{
				return _sParameterName;
			}
			set 
			{
				_sParameterName =value;
			}
		}

		private string _sValue;
		/// <summary>
		/// Value
		/// </summary>
		public string Value
		{
			get
			{
				return _sValue;
			}
			set
			{
				_sValue = value;
			}
		}



		#region IPrintable Members
		/// <summary>
		/// printing routine
		/// </summary>
		public void Print(PrintElement element)
		{
			// The name and value are handed over as one data pair, so setting only one of them
			// still prints a pair.
			element.AddData(_sParameterName,_sValue);
		}

		#endregion

	}
}
