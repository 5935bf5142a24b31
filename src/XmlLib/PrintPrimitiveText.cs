namespace XmlLib
{
	public partial class PrintPrimitiveText
	{
		/// <summary>
		/// Shares nValue out equally over the columns that are not fixed in size; a negative value
		/// narrows them. For 25 and the two free columns, each gets 12.5 wider.
		/// </summary>
		public void AddValueToColumnWidth(int nValue)
		{
			int nFreeColumns = 0;
			for (int i=0; i<_tabFixSize.Length; i++) {
				if (!_tabFixSize[i]) {
					nFreeColumns++;
				}
			}

			if (nFreeColumns == 0) {
				return;
			}

			for (int i=0; i<_tabStops.Length; i++) {
				if (!_tabFixSize[i]) {
					_tabStops[i] += (float)nValue / nFreeColumns;
				}
			}
		}
	}
}
