/*
 * Computes an alternating sum of the parsed numbers, subtracting odd positions and adding even
 * ones, and stores it as an invariant-culture string; a null parse sets nothing.
 */
using System.Globalization;
using CalculatedParameterValues; 

namespace CalculatedParameterValues
{
	internal class AddSub_Float : CalculatedParameterValuesBase
	{
		public AddSub_Float(string parameter)
		{
			float[] values = GetFloatNumbers(parameter);

			if(values == null)
			{
				return ;
			}

			float nValue = values[0];

			for(uint x = 1 ; x < values.Length ; x++)
			{
				// For 5,2,1 this yields 5-2+1 = 4.
				if((x%2) > 0)
				{
					nValue -= values[x];
				}
				else
				{
					nValue += values[x];
				}
			}

			CalculatedValue = nValue.ToString(CultureInfo.InvariantCulture);
		}
	}
}
