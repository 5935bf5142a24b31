/*
 * Sums all numbers parsed from the parameter and stores the total as an invariant-culture string;
 * a null parse leaves CalculatedValue unset here.
 */
using System.Globalization;


namespace CalculatedParameterValues
{
	internal class AddAll_EibF:CalculatedParameterValuesBase
	{
		public AddAll_EibF(string parameter)
		{
			float[] values = GetFloatNumbers(parameter);

			if(values == null)
			{
				return ;
			}

			float nValue = 0;

			for(uint x = 0 ; x < values.Length ; x++)
			{
				nValue += values[x];
			}

			CalculatedValue = nValue.ToString(CultureInfo.InvariantCulture);
		}
	}
}
