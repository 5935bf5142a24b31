using System;
using System.Drawing;
using System.Collections;

namespace XmlLib
{
	/// <summary>
	/// One printable block: the lines and rules that an IPrintable object adds to it, drawn one
	/// below the other.
	/// </summary>
	public class PrintElement
	{
		private ArrayList _printPrimitives = new ArrayList();
		private IPrintable _printObject;

		/// <summary>
		/// The header and footer are created without a print object (null).
		/// </summary>
		public PrintElement(IPrintable printObject)
		{
			_printObject = printObject;
		}

		/// <summary>
		/// Adds one line of text; tabs separate its columns.
		/// </summary>
		public void AddText(string buf)
		{
			_printPrimitives.Add(new PrintPrimitiveText(buf));
		}

		/// <summary>
		/// Adds a name and its value as one tabbed line, in the two columns that take the spare
		/// page width.
		/// </summary>
		public void AddData(string sDataName, string sDataValue)
		{
			AddText("\t" + sDataName + "\t" + sDataValue);
		}

		public void AddBlankLine()
		{
			AddText("");
		}

		/// <summary>
		/// Adds a rule over the whole width.
		/// </summary>
		public void AddHorizontalRule()
		{
			AddHorizontalRule(1.0F);
		}

		public void AddHorizontalRule(float nWidthFactor)
		{
			_printPrimitives.Add(new PrintPrimitiveRule(nWidthFactor));
		}

		/// <summary>
		/// The height of the element is the sum of the heights of its lines and rules.
		/// </summary>
		public float CalculateHeight(PrintEngine engine, Graphics graphics)
		{
			float height = 0;
			foreach (IPrintPrimitive primitive in _printPrimitives)
			{
				height += primitive.CalculateHeight(engine, graphics);
			}
			return height;
		}

		public void AdjustTabbedTextWidth(PrintEngine engine, Graphics graphics, int nPageWidth)
		{
			foreach (IPrintPrimitive primitive in _printPrimitives)
			{
				primitive.AdjustTabbedTextWidth(engine, graphics, nPageWidth);
			}
		}

		/// <summary>
		/// Draws the lines and rules from yPos downwards, each below the one before.
		/// </summary>
		public void Draw(PrintEngine engine, float yPos, Graphics graphics, Rectangle pageBounds)
		{
			float height = CalculateHeight(engine, graphics);
			Rectangle elementBounds = new Rectangle(pageBounds.Left, (int)yPos, pageBounds.Width, (int)height);

			foreach (IPrintPrimitive primitive in _printPrimitives)
			{
				primitive.Draw(engine, yPos, graphics, elementBounds);
				yPos += primitive.CalculateHeight(engine, graphics);
			}
		}
	}
}
