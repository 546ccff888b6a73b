// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui drawing values (Color, Point, Rectangle, Font, Pen, Brush, images, Region, Cursor) over System.Drawing.
using SWF = System.Windows.Forms;
using SD = System.Drawing;

namespace com.ms.wfc.ui
{
	public sealed class Color
	{
		private readonly SD.Color color;

		public static readonly Color BLACK = new Color(SD.Color.Black);
		public static readonly Color WHITE = new Color(SD.Color.White);
		public static readonly Color GRAY = new Color(SD.Color.Gray);
		public static readonly Color LIGHTGRAY = new Color(SD.Color.LightGray);
		public static readonly Color CONTROL = new Color(SD.SystemColors.Control);
		public static readonly Color CONTROLDARK = new Color(SD.SystemColors.ControlDark);
		public static readonly Color CONTROLLIGHTLIGHT = new Color(SD.SystemColors.ControlLightLight);
		public static readonly Color HIGHLIGHT = new Color(SD.SystemColors.Highlight);
		public Color(SD.Color color)
		{
			this.color = color;
		}

		/// <summary>
		/// An RGB value as System.Drawing writes it (0xRRGGBB); a zero alpha reads as opaque. A value
		/// with only the top bit over a small number (0x80000000 | n) is the Windows system colour n.
		/// </summary>
		public Color(int rgb)
		{
			int index = rgb & 0x7FFFFFFF;
			if ((rgb & unchecked((int) 0x80000000)) != 0 && index < systemColors.Length)
				color = systemColors[index];
			else
				color = SD.Color.FromArgb((rgb & unchecked((int) 0xFF000000)) == 0 ? rgb | unchecked((int) 0xFF000000) : rgb);
		}

		private static readonly SD.Color[] systemColors =
		{
			SD.SystemColors.ScrollBar, SD.SystemColors.Desktop, SD.SystemColors.ActiveCaption, SD.SystemColors.InactiveCaption,
			SD.SystemColors.Menu, SD.SystemColors.Window, SD.SystemColors.WindowFrame, SD.SystemColors.MenuText,
			SD.SystemColors.WindowText, SD.SystemColors.ActiveCaptionText, SD.SystemColors.ActiveBorder, SD.SystemColors.InactiveBorder,
			SD.SystemColors.AppWorkspace, SD.SystemColors.Highlight, SD.SystemColors.HighlightText, SD.SystemColors.Control,
			SD.SystemColors.ControlDark, SD.SystemColors.GrayText, SD.SystemColors.ControlText, SD.SystemColors.InactiveCaptionText,
			SD.SystemColors.ControlLightLight, SD.SystemColors.ControlDarkDark, SD.SystemColors.ControlLight, SD.SystemColors.InfoText,
			SD.SystemColors.Info
		};

		public Color(int red, int green, int blue)
		{
			color = SD.Color.FromArgb(red, green, blue);
		}

		public static Color fromColor(SD.Color c)
		{
			return c.IsEmpty ? null : new Color(c);
		}

		public SD.Color toColor()
		{
			return color;
		}

		public static implicit operator SD.Color(Color c)
		{
			return c == null ? SD.Color.Empty : c.color;
		}

		public int getRGB()
		{
			return color.ToArgb();
		}

		public int getValue()
		{
			return color.ToArgb();
		}

		public int getRed()
		{
			return color.R;
		}

		public int getGreen()
		{
			return color.G;
		}

		public int getBlue()
		{
			return color.B;
		}

		public override bool Equals(object o)
		{
			return o is Color && ((Color) o).color.ToArgb() == color.ToArgb();
		}

		public override int GetHashCode()
		{
			return color.ToArgb();
		}

		public override string ToString()
		{
			return color.ToString();
		}
	}

	public class Point
	{
		public int x;
		public int y;

		public Point()
		{
		}

		public Point(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public Point(SD.Point p)
		{
			x = p.X;
			y = p.Y;
		}

		public SD.Point toPoint()
		{
			return new SD.Point(x, y);
		}

		public override bool Equals(object o)
		{
			Point p = o as Point;
			return p != null && p.x == x && p.y == y;
		}

		public override int GetHashCode()
		{
			return x ^ (y << 16);
		}

		public override string ToString()
		{
			return "{x=" + x + ", y=" + y + "}";
		}
	}

	public class Rectangle
	{
		public int x;
		public int y;
		public int width;
		public int height;

		public Rectangle()
		{
		}

		public Rectangle(int x, int y, int width, int height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public Rectangle(SD.Rectangle r) : this(r.X, r.Y, r.Width, r.Height)
		{
		}

		public SD.Rectangle toRectangle()
		{
			return new SD.Rectangle(x, y, width, height);
		}

		public void setBounds(int x, int y, int width, int height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public void setBounds(Rectangle r)
		{
			setBounds(r.x, r.y, r.width, r.height);
		}

		/// <summary>The rectangle as the toolkit's Win32 calls take it.</summary>
		public global::com.ms.wfc.win32.RECT toRECT()
		{
			return new global::com.ms.wfc.win32.RECT(x, y, x + width, y + height);
		}

		public int getRight()
		{
			return x + width;
		}

		public bool contains(int px, int py)
		{
			return px >= x && py >= y && px < x + width && py < y + height;
		}

		public bool contains(Point p)
		{
			return contains(p.x, p.y);
		}

		public bool isEmpty()
		{
			return width <= 0 || height <= 0;
		}

		public static Rectangle union(Rectangle a, Rectangle b)
		{
			return new Rectangle(SD.Rectangle.Union(a.toRectangle(), b.toRectangle()));
		}

		public override bool Equals(object o)
		{
			Rectangle r = o as Rectangle;
			return r != null && r.x == x && r.y == y && r.width == width && r.height == height;
		}

		public override int GetHashCode()
		{
			return x ^ (y << 8) ^ (width << 16) ^ (height << 24);
		}

		public override string ToString()
		{
			return "{x=" + x + ", y=" + y + ", width=" + width + ", height=" + height + "}";
		}
	}

	public class Font
	{
		public static readonly Font DEFAULT_GUI = new Font(SWF.Control.DefaultFont);
		private readonly SD.Font font;

		public Font(SD.Font font)
		{
			this.font = font;
		}

		public Font(string name, float size)
		{
			font = new SD.Font(name, size);
		}

		public Font(string name, float size, int units)
		{
			font = new SD.Font(name, size, SD.FontStyle.Regular, FontSize.toUnit(units));
		}

		public Font(string name, float size, int units, int weight, bool italic, bool underline, bool strikeout)
		{
			font = new SD.Font(name, size, style(weight, italic, underline, strikeout), FontSize.toUnit(units));
		}

		public Font(Font f, float size, int units)
		{
			font = new SD.Font(f.font.FontFamily, size, f.font.Style, FontSize.toUnit(units));
		}

		public Font(Font f, int weight, bool italic, bool underline, bool strikeout)
		{
			font = new SD.Font(f.font, style(weight, italic, underline, strikeout));
		}

		public Font(Font f, string name)
		{
			font = new SD.Font(name, f.font.Size, f.font.Style, f.font.Unit);
		}

		private static SD.FontStyle style(int weight, bool italic, bool underline, bool strikeout)
		{
			SD.FontStyle s = SD.FontStyle.Regular;
			if (weight >= FontWeight.BOLD) s |= SD.FontStyle.Bold;
			if (italic) s |= SD.FontStyle.Italic;
			if (underline) s |= SD.FontStyle.Underline;
			if (strikeout) s |= SD.FontStyle.Strikeout;
			return s;
		}

		public static Font fromFont(SD.Font f)
		{
			return f == null ? null : new Font(f);
		}

		public SD.Font toFont()
		{
			return font;
		}

		public static implicit operator SD.Font(Font f)
		{
			return f == null ? null : f.font;
		}

		public string getName()
		{
			return font.Name;
		}

		public float getSize()
		{
			return font.Size;
		}

		public int getUnits()
		{
			return FontSize.fromUnit(font.Unit);
		}

		public bool getBold()
		{
			return font.Bold;
		}

		public int getWeight()
		{
			return font.Bold ? FontWeight.BOLD : FontWeight.NORMAL;
		}

		public bool getItalic()
		{
			return font.Italic;
		}

		public bool getUnderline()
		{
			return font.Underline;
		}

		public bool getStrikeout()
		{
			return font.Strikeout;
		}

		public int getHeight()
		{
			return font.Height;
		}

		public FontMetrics getFontMetrics()
		{
			using (SD.Bitmap b = new SD.Bitmap(1, 1))
			using (SD.Graphics g = SD.Graphics.FromImage(b))
				return new FontMetrics(g, font);
		}

		public override bool Equals(object o)
		{
			return o is Font && ((Font) o).font.Equals(font);
		}

		public override int GetHashCode()
		{
			return font.GetHashCode();
		}

		public override string ToString()
		{
			return font.ToString();
		}
	}

	/// <summary>Font size units; the callers pass 8 for points.</summary>
	public class FontSize
	{
		public const int PIXELS = 2;
		public const int POINTS = 8;

		internal static SD.GraphicsUnit toUnit(int units)
		{
			return units == PIXELS ? SD.GraphicsUnit.Pixel : SD.GraphicsUnit.Point;
		}

		internal static int fromUnit(SD.GraphicsUnit u)
		{
			return u == SD.GraphicsUnit.Pixel ? PIXELS : POINTS;
		}
	}

	public class FontWeight
	{
		public const int NORMAL = 400;
		public const int BOLD = 700;
	}

	/// <summary>The measures of a font as drawn on a graphics object.</summary>
	public class FontMetrics
	{
		public int height;
		public int ascent;
		public int descent;
		public int externalLeading;
		public int averageWidth;
		public int maxWidth;

		internal FontMetrics(SD.Graphics g, SD.Font f)
		{
			SD.FontFamily ff = f.FontFamily;
			float scale = f.GetHeight(g) / ff.GetLineSpacing(f.Style);
			ascent = (int) System.Math.Ceiling(ff.GetCellAscent(f.Style) * scale);
			descent = (int) System.Math.Ceiling(ff.GetCellDescent(f.Style) * scale);
			height = ascent + descent;
			externalLeading = System.Math.Max(0, (int) System.Math.Ceiling(f.GetHeight(g)) - height);
			SD.SizeF x = g.MeasureString("x", f, SD.PointF.Empty, SD.StringFormat.GenericTypographic);
			SD.SizeF w = g.MeasureString("W", f, SD.PointF.Empty, SD.StringFormat.GenericTypographic);
			averageWidth = (int) System.Math.Ceiling(x.Width);
			maxWidth = (int) System.Math.Ceiling(w.Width);
		}
	}

	public sealed class Pen
	{
		public static readonly Pen NULL = new Pen((SD.Pen) null);
		private readonly SD.Pen pen;

		internal Pen(SD.Pen pen)
		{
			this.pen = pen;
		}

		public Pen(Color color) : this(new SD.Pen(color.toColor()))
		{
		}

		public Pen(Color color, int style) : this(color, style, 1)
		{
		}

		public Pen(Color color, int style, int width)
		{
			pen = new SD.Pen(color.toColor(), width);
			pen.DashStyle = PenStyle.toDash(style);
		}

		public Pen(int rgb) : this(new Color(rgb))
		{
		}

		public SD.Pen toPen()
		{
			return pen;
		}

		public Color getColor()
		{
			return pen == null ? null : new Color(pen.Color);
		}
	}

	public class PenStyle
	{
		public const int SOLID = 0;
		public const int DASH = 1;
		public const int DOT = 2;
		public const int DASHDOT = 3;
		public const int DASHDOTDOT = 4;
		public const int NULL = 5;
		internal static System.Drawing.Drawing2D.DashStyle toDash(int s)
		{
			switch (s)
			{
				case DASH: return System.Drawing.Drawing2D.DashStyle.Dash;
				case DOT: return System.Drawing.Drawing2D.DashStyle.Dot;
				case DASHDOT: return System.Drawing.Drawing2D.DashStyle.DashDot;
				case DASHDOTDOT: return System.Drawing.Drawing2D.DashStyle.DashDotDot;
				// PenStyle.NULL falls to this default along with any unknown value, so a pen of
				// that style draws a solid line in this stub, where the toolkit's null pen style
				// draws nothing.
				default: return System.Drawing.Drawing2D.DashStyle.Solid;
			}
		}
	}

	public sealed class Brush
	{
		public static readonly Brush NULL = new Brush((SD.Brush) null);
		private readonly SD.Brush brush;

		internal Brush(SD.Brush brush)
		{
			this.brush = brush;
		}

		public Brush(Color color) : this(new SD.SolidBrush(color.toColor()))
		{
		}

		public Brush(int rgb) : this(new Color(rgb))
		{
		}

		public Brush(Bitmap pattern) : this(new SD.TextureBrush(pattern.toImage()))
		{
		}

		public SD.Brush toBrush()
		{
			return brush;
		}
	}

	public abstract class Image
	{
		public abstract SD.Image toImage();

		public virtual Point getSize()
		{
			SD.Image i = toImage();
			return new Point(i.Width, i.Height);
		}

		public virtual int getWidth()
		{
			return toImage().Width;
		}

		public virtual int getHeight()
		{
			return toImage().Height;
		}

		public virtual void dispose()
		{
			toImage().Dispose();
		}

		public virtual void draw(Graphics g, int x, int y)
		{
			g.drawImage(this, x, y);
		}
	}

	public sealed class Bitmap : Image
	{
		private readonly SD.Bitmap bitmap;

		public Bitmap(SD.Bitmap bitmap)
		{
			this.bitmap = bitmap;
		}

		public Bitmap(int width, int height)
		{
			bitmap = new SD.Bitmap(System.Math.Max(1, width), System.Math.Max(1, height));
		}

		/// <summary>A missing file gives a blank placeholder.</summary>
		public Bitmap(string file)
		{
			bitmap = System.IO.File.Exists(file) ? new SD.Bitmap(file) : new SD.Bitmap(16, 16);
		}

		public Bitmap(System.IO.Stream stream)
		{
			bitmap = new SD.Bitmap(stream);
		}

		public override SD.Image toImage()
		{
			return bitmap;
		}

		public Graphics getGraphics()
		{
			Graphics g = new Graphics(SD.Graphics.FromImage(bitmap), true);
			g.image = bitmap;
			return g;
		}

		public Color getPixel(int x, int y)
		{
			return new Color(bitmap.GetPixel(x, y));
		}

		public void setPixel(int x, int y, Color c)
		{
			bitmap.SetPixel(x, y, c.toColor());
		}

		public bool getTransparent()
		{
			return bitmap.RawFormat.Equals(SD.Imaging.ImageFormat.Gif) || (bitmap.Flags & (int) SD.Imaging.ImageFlags.HasAlpha) != 0;
		}

		public void setTransparent(bool value)
		{
			if (value)
				bitmap.MakeTransparent();
		}

		public void save(string file)
		{
			bitmap.Save(file);
		}
	}

	public sealed class Icon : Image
	{
		private readonly SD.Icon icon;
		private SD.Bitmap bitmap;

		public Icon(SD.Icon icon)
		{
			this.icon = icon;
		}

		/// <summary>A missing file gives a blank placeholder.</summary>
		public Icon(string file)
		{
			icon = System.IO.File.Exists(file) ? new SD.Icon(file) : SD.SystemIcons.Application;
		}

		public Icon(System.IO.Stream stream)
		{
			icon = new SD.Icon(stream);
		}

		public override SD.Image toImage()
		{
			return bitmap ?? (bitmap = icon.ToBitmap());
		}
	}

	public sealed class Region
	{
		private readonly SD.Region region;

		public Region()
		{
			region = new SD.Region();
		}

		public Region(Rectangle r)
		{
			region = new SD.Region(r.toRectangle());
		}

		internal Region(SD.Region region)
		{
			this.region = region;
		}

		public static Region createRectangular(Rectangle r)
		{
			return new Region(r);
		}

		public static Region createRectangular(int x, int y, int width, int height)
		{
			return new Region(new Rectangle(x, y, width, height));
		}

		public SD.Region toRegion()
		{
			return region;
		}

		public Rectangle getBounds()
		{
			using (SD.Bitmap b = new SD.Bitmap(1, 1))
			using (SD.Graphics g = SD.Graphics.FromImage(b))
				return new Rectangle(SD.Rectangle.Round(region.GetBounds(g)));
		}

		public bool contains(int x, int y)
		{
			return region.IsVisible(x, y);
		}

		public bool contains(Point p)
		{
			return region.IsVisible(p.x, p.y);
		}

		/// <summary>The union of this region and another, as a new region.</summary>
		public Region orWith(Region r)
		{
			SD.Region u = region.Clone();
			u.Union(r.region);
			return new Region(u);
		}
	}

	public sealed class Cursor
	{
		public static readonly Cursor DEFAULT = new Cursor(SWF.Cursors.Default);
		public static readonly Cursor WAIT = new Cursor(SWF.Cursors.WaitCursor);
		public static readonly Cursor CROSS = new Cursor(SWF.Cursors.Cross);
		public static readonly Cursor HSPLIT = new Cursor(SWF.Cursors.HSplit);
		public static readonly Cursor VSPLIT = new Cursor(SWF.Cursors.VSplit);
		private readonly SWF.Cursor cursor;

		public Cursor(SWF.Cursor cursor)
		{
			this.cursor = cursor;
		}

		public static Cursor fromCursor(SWF.Cursor c)
		{
			return c == null ? null : new Cursor(c);
		}

		public SWF.Cursor toCursor()
		{
			return cursor;
		}

		public static Cursor getCurrent()
		{
			return fromCursor(SWF.Cursor.Current);
		}

		public static void setCurrent(Cursor c)
		{
			SWF.Cursor.Current = c == null ? null : c.cursor;
		}

		public static Point getPosition()
		{
			return new Point(SWF.Cursor.Position);
		}

		public override bool Equals(object o)
		{
			return o is Cursor && ((Cursor) o).cursor == cursor;
		}

		public override int GetHashCode()
		{
			return cursor == null ? 0 : cursor.GetHashCode();
		}
	}
}
