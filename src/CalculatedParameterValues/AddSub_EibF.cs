/*
 * Combines the parsed numbers by alternately subtracting and adding each one after the first, then
 * stores the result as an invariant-culture string.
 */
using System.Globalization;


namespace CalculatedParameterValues
{
	internal class AddSub_EibF:CalculatedParameterValuesBase
	{
		public AddSub_EibF(string parameter)
		{
			float[] values = GetFloatNumbers(parameter);

			if(values == null)
			{
				return ;
			}

			float nValue = values[0];

			for(uint x = 1 ; x < values.Length ; x++)
			{
				// Odd indexes subtract and even ones add, so 10,3,4,1 gives 10-3+4-1 = 10.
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
