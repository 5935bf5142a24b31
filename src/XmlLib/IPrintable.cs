/*
 * Printing contracts: IPrintable writes an object into a PrintElement, and IPrintPrimitive
 * measures, fits and draws one item through a PrintEngine.
 */
using System.Drawing;

namespace XmlLib
{
	public interface IPrintable
	{
		void Print(PrintElement element);
	}

	public interface IPrintPrimitive
	{
		float CalculateHeight(PrintEngine engine, System.Drawing.Graphics graphics);
		void AdjustTabbedTextWidth(PrintEngine engine, System.Drawing.Graphics graphics, int nPageWidth);
		void Draw(PrintEngine engine, float yPos, System.Drawing.Graphics graphics, System.Drawing.Rectangle elementBounds);
	}
}
