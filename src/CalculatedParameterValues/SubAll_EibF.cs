/*
 * Subtracts every parsed number after the first from the first one and stores the result as an
 * invariant-culture string.
 */
using System.Globalization;


namespace CalculatedParameterValues
{
	internal class SubAll_EibF:CalculatedParameterValuesBase
	{
		public SubAll_EibF(string parameter)
		{
			float[] values = GetFloatNumbers(parameter);

			if(values == null)
			{
				return ;
			}

			// For 10,2,3 the loop yields 10-2-3 = 5.
			float nValue = values[0];

			for(uint x = 1 ; x < values.Length ; x++)
			{
				nValue -= values[x];
			}

			CalculatedValue = nValue.ToString(CultureInfo.InvariantCulture);
		}
	}
}
