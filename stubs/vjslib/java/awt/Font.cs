// Stand-in for the Java-on-.NET class library: java.awt.Font, a named font over System.Drawing.Font (size in pixels).
namespace java.awt
{
	public class Font
	{
		public const int PLAIN = 0;
		public const int BOLD = 1;
		public const int ITALIC = 2;

		protected string name;
		protected int style;
		protected int size;
		private System.Drawing.Font drawing;

		public Font(string name, int style, int size)
		{
			this.name = name == null ? "Default" : name;
			// Java turns a style with bits beyond BOLD and ITALIC into PLAIN; this stub drops the
			// stray bits, so style 5 becomes BOLD.
			this.style = style & (BOLD | ITALIC);
			this.size = size;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual string getFontName()
		{
			// Unlike Java, which gives a face name such as Dialog.plain for a logical font, this
			// returns the name as given.
			return name;
		}

		public virtual int getStyle()
		{
			return style;
		}

		public virtual int getSize()
		{
			return size;
		}

		public virtual bool isBold()
		{
			return (style & BOLD) != 0;
		}

		public virtual bool isItalic()
		{
			return (style & ITALIC) != 0;
		}

		/// <summary>
		/// The logical names map to the generic families; an unknown name falls back to sans serif.
		/// </summary>
		internal System.Drawing.Font ToDrawing()
		{
			if (drawing == null)
			{
				System.Drawing.FontFamily family;
				switch (name.ToLowerInvariant())
				{
					case "monospaced":
					case "courier":
					case "dialoginput":
						family = System.Drawing.FontFamily.GenericMonospace;
						break;
					case "serif":
					case "timesroman":
						family = System.Drawing.FontFamily.GenericSerif;
						break;
					case "dialog":
					case "sansserif":
					case "helvetica":
					case "default":
						family = System.Drawing.FontFamily.GenericSansSerif;
						break;
					default:
						try
						{
							family = new System.Drawing.FontFamily(name);
						}
						catch (System.ArgumentException)
						{
							family = System.Drawing.FontFamily.GenericSansSerif;
						}
						break;
				}
				System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
				if (isBold()) fs |= System.Drawing.FontStyle.Bold;
				if (isItalic()) fs |= System.Drawing.FontStyle.Italic;
				drawing = new System.Drawing.Font(family, System.Math.Max(size, 1), fs, System.Drawing.GraphicsUnit.Pixel);
			}
			return drawing;
		}

		internal static Font FromDrawing(System.Drawing.Font f)
		{
			int style = (f.Bold ? BOLD : 0) | (f.Italic ? ITALIC : 0);
			return new Font(f.FontFamily.Name, style, (int)System.Math.Round(f.SizeInPoints * 96 / 72));
		}

		public override bool Equals(object o)
		{
			Font f = o as Font;
			return f != null && f.name == name && f.style == style && f.size == size;
		}

		public override int GetHashCode()
		{
			return name.GetHashCode() ^ style ^ size;
		}

		public override string ToString()
		{
			return "java.awt.Font[family=" + ToDrawing().FontFamily.Name + ",name=" + name + ",style="
				+ (isBold() ? isItalic() ? "bolditalic" : "bold" : isItalic() ? "italic" : "plain") + ",size=" + size + "]";
		}
	}
}
