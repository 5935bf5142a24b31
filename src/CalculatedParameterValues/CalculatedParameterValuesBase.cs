using System;
using System.Globalization;

namespace CalculatedParameterValues
{
	/// <summary>
	/// base class of the calculations: splits the parameter into its numbers and keeps the result
	/// </summary>
	internal class CalculatedParameterValuesBase
	{
		private string _calculatedValue;

		/// <summary>
		/// the result of the calculation as text
		/// </summary>
		public string CalculatedValue
		{
			get { return _calculatedValue; }
			set { _calculatedValue = value; }
		}

		/// <summary>
		/// the comma-separated numbers of the parameter; null when the parameter is empty
		/// </summary>
		protected float[] GetFloatNumbers(string parameter)
		{
			if((parameter == null) || (parameter.Trim().Length == 0))
			{
				return null;
			}

			string[] parts = parameter.Split(',');
			float[] values = new float[parts.Length];

			for(int x = 0 ; x < parts.Length ; x++)
			{
				values[x] = float.Parse(parts[x].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
			}

			return values;
		}
	}
}
