// Stand-in for the Java-on-.NET class library: java.awt.FontMetrics, text measures from System.Drawing.
namespace java.awt
{
	public class FontMetrics
	{
		private static readonly System.Drawing.Graphics measure = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(1, 1));
		protected Font font;

		protected internal FontMetrics(Font font)
		{
			this.font = font;
		}

		public virtual Font getFont()
		{
			return font;
		}

		private int design(int cell)
		{
			System.Drawing.Font f = font.ToDrawing();
			return (int)System.Math.Ceiling(f.Size * cell / f.FontFamily.GetEmHeight(f.Style));
		}

		public virtual int getAscent()
		{
			System.Drawing.Font f = font.ToDrawing();
			return design(f.FontFamily.GetCellAscent(f.Style));
		}

		public virtual int getDescent()
		{
			System.Drawing.Font f = font.ToDrawing();
			return design(f.FontFamily.GetCellDescent(f.Style));
		}

		public virtual int getLeading()
		{
			System.Drawing.Font f = font.ToDrawing();
			return System.Math.Max(0, design(f.FontFamily.GetLineSpacing(f.Style)) - getAscent() - getDescent());
		}

		public virtual int getHeight()
		{
			return getAscent() + getDescent() + getLeading();
		}

		public virtual int getMaxDescent()
		{
			return getDescent();
		}

		public virtual int stringWidth(string str)
		{
			// Java throws NullPointerException for a null string; this stub measures null as 0,
			// like the empty string.
			if (str == null || str.Length == 0) return 0;
			lock (measure)
			{
				// Trailing blanks count, as they do in Java.
				System.Drawing.StringFormat sf = new System.Drawing.StringFormat(System.Drawing.StringFormat.GenericTypographic);
				sf.FormatFlags |= System.Drawing.StringFormatFlags.MeasureTrailingSpaces;
				return (int)System.Math.Round(measure.MeasureString(str, font.ToDrawing(), int.MaxValue, sf).Width);
			}
		}

		public virtual int charWidth(char ch)
		{
			return stringWidth(ch.ToString());
		}

		public override string ToString()
		{
			return "java.awt.FontMetrics[font=" + font + "ascent=" + getAscent() + ", descent=" + getDescent() + ", height=" + getHeight() + "]";
		}
	}
}
