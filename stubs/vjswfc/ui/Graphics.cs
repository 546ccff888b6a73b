// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui.Graphics, a System.Drawing.Graphics with the toolkit's drawing state.
using SWF = System.Windows.Forms;
using SD = System.Drawing;

namespace com.ms.wfc.ui
{
	/// <summary>
	/// Draws on a System.Drawing.Graphics with a current pen, brush, font, text colour and
	/// background colour, as the toolkit does.
	/// </summary>
	public sealed class Graphics
	{
		private readonly SD.Graphics g;
		private readonly bool owned;
		private Pen pen = new Pen(Color.BLACK);
		private Brush brush = new Brush(Color.WHITE);
		private Font font = Font.DEFAULT_GUI;
		private Color textColor = Color.BLACK;
		private Color backColor = Color.WHITE;

		public Graphics(SD.Graphics g, bool owned)
		{
			this.g = g;
			this.owned = owned;
		}

		public Graphics(SD.Graphics g) : this(g, false)
		{
		}

		/// <summary>A graphics for drawing on a control starts with the control's colours and font.</summary>
		internal Graphics(SD.Graphics g, bool owned, SWF.Control c) : this(g, owned)
		{
			backColor = Color.fromColor(c.BackColor) ?? backColor;
			textColor = Color.fromColor(c.ForeColor) ?? textColor;
			font = Font.fromFont(((SWF.Control) c).Font) ?? font;
		}

		public SD.Graphics toGraphics()
		{
			return g;
		}

		public void dispose()
		{
			if (owned)
				g.Dispose();
		}

		public Pen getPen()
		{
			return pen;
		}

		public void setPen(Pen p)
		{
			pen = p ?? Pen.NULL;
		}

		public Brush getBrush()
		{
			return brush;
		}

		public void setBrush(Brush b)
		{
			brush = b ?? Brush.NULL;
		}

		public Font getFont()
		{
			return font;
		}

		public void setFont(Font f)
		{
			font = f ?? Font.DEFAULT_GUI;
		}

		public Color getTextColor()
		{
			return textColor;
		}

		public void setTextColor(Color c)
		{
			textColor = c;
		}

		public Color getBackColor()
		{
			return backColor;
		}

		public void setBackColor(Color c)
		{
			backColor = c;
		}

		/// <summary>Coordinates stay the text system (pixels, y down), the only one the callers ask for.</summary>
		public void setCoordinateSystem(int value)
		{
		}

		public void setCoordinateOrigin(Point p)
		{
			g.ResetTransform();
			g.TranslateTransform(p.x, p.y);
		}

		/// <summary>Maps the logical point onto the device point.</summary>
		public void setCoordinateOrigin(Point device, Point logical)
		{
			g.ResetTransform();
			g.TranslateTransform(device.x - logical.x, device.y - logical.y);
		}

		public Rectangle getClip()
		{
			SD.RectangleF r = g.ClipBounds;
			return new Rectangle(SD.Rectangle.Round(r));
		}

		public void setClip(int x, int y, int width, int height)
		{
			g.SetClip(new SD.Rectangle(x, y, width, height));
		}

		public void setClip(Rectangle r)
		{
			g.SetClip(r.toRectangle());
		}

		public void setClip(Region r)
		{
			g.SetClip(r.toRegion(), SD.Drawing2D.CombineMode.Replace);
		}

		public void drawLine(int x1, int y1, int x2, int y2)
		{
			if (pen.toPen() != null)
				g.DrawLine(pen.toPen(), x1, y1, x2, y2);
		}

		public void drawLine(Point p1, Point p2)
		{
			drawLine(p1.x, p1.y, p2.x, p2.y);
		}

		public void drawLines(Point[] points)
		{
			if (pen.toPen() != null && points.Length > 1)
				g.DrawLines(pen.toPen(), toPoints(points));
		}

		public void drawPolygon(Point[] points)
		{
			SD.Point[] p = toPoints(points);
			if (brush.toBrush() != null)
				g.FillPolygon(brush.toBrush(), p);
			if (pen.toPen() != null)
				g.DrawPolygon(pen.toPen(), p);
		}

		private static SD.Point[] toPoints(Point[] points)
		{
			SD.Point[] p = new SD.Point[points.Length];
			for (int i = 0; i < p.Length; i++)
				p[i] = points[i].toPoint();
			return p;
		}

		/// <summary>Fills with the brush and outlines with the pen.</summary>
		public void drawRect(Rectangle r)
		{
			drawRect(r.x, r.y, r.width, r.height);
		}

		public void drawRect(int x, int y, int width, int height)
		{
			if (brush.toBrush() != null)
				g.FillRectangle(brush.toBrush(), x, y, width, height);
			if (pen.toPen() != null)
				g.DrawRectangle(pen.toPen(), x, y, width - 1, height - 1);
		}

		public void fill(Rectangle r)
		{
			fill(r.x, r.y, r.width, r.height);
		}

		public void fill(int x, int y, int width, int height)
		{
			if (brush.toBrush() != null)
				g.FillRectangle(brush.toBrush(), x, y, width, height);
		}

		public void fill(int x, int y, int width, int height, Brush b)
		{
			if (b != null && b.toBrush() != null)
				g.FillRectangle(b.toBrush(), x, y, width, height);
		}

		public void fill(Rectangle r, Brush b)
		{
			if (b != null && b.toBrush() != null)
				g.FillRectangle(b.toBrush(), r.toRectangle());
		}

		public void setPixel(int x, int y, Color c)
		{
			using (SD.SolidBrush b = new SD.SolidBrush(c.toColor()))
				g.FillRectangle(b, x, y, 1, 1);
		}

		public void drawImage(Image i, int x, int y)
		{
			if (i != null)
				g.DrawImage(i.toImage(), x, y, i.getWidth(), i.getHeight());
		}

		/// <summary>
		/// Draws the image through a raster operation; RasterOp.BRUSH paints the image's shape
		/// (every pixel unlike its top-left background pixel) with the current brush.
		/// </summary>
		public void drawImage(Image i, int x, int y, int rop)
		{
			if (i == null)
				return;
			if (rop != RasterOp.BRUSH)
			{
				drawImage(i, x, y);
				return;
			}
			using (SD.Bitmap src = new SD.Bitmap(i.toImage()))
			using (SD.Bitmap mask = new SD.Bitmap(src.Width, src.Height))
			{
				SD.Color back = src.GetPixel(0, 0);
				SD.Color fillColor = brush.toBrush() is SD.SolidBrush ? ((SD.SolidBrush) brush.toBrush()).Color : SD.Color.Black;
				for (int py = 0; py < src.Height; py++)
					for (int px = 0; px < src.Width; px++)
					{
						SD.Color c = src.GetPixel(px, py);
						if (c.A != 0 && c.ToArgb() != back.ToArgb())
							mask.SetPixel(px, py, fillColor);
					}
				g.DrawImage(mask, x, y, mask.Width, mask.Height);
			}
		}

		public void drawImage(Image i, Rectangle r)
		{
			if (i != null)
				g.DrawImage(i.toImage(), r.toRectangle());
		}

		public void drawImage(Image i, Rectangle r, bool stretch)
		{
			if (i == null)
				return;
			if (stretch)
				g.DrawImage(i.toImage(), r.toRectangle());
			else
				g.DrawImage(i.toImage(), new SD.Rectangle(r.x, r.y, System.Math.Min(r.width, i.getWidth()), System.Math.Min(r.height, i.getHeight())), new SD.Rectangle(0, 0, System.Math.Min(r.width, i.getWidth()), System.Math.Min(r.height, i.getHeight())), SD.GraphicsUnit.Pixel);
		}

		public void drawImage(Image i, Rectangle dest, Rectangle src, bool stretch)
		{
			if (i != null)
				g.DrawImage(i.toImage(), dest.toRectangle(), src.toRectangle(), SD.GraphicsUnit.Pixel);
		}

		public void drawString(string s, int x, int y)
		{
			drawString(s, new Rectangle(x, y, 32767, 32767), TextFormat.NOCLIPPING | TextFormat.NOPREFIX);
		}

		public void drawString(string s, int x, int y, int format)
		{
			drawString(s, new Rectangle(x, y, 32767, 32767), format | TextFormat.NOCLIPPING);
		}

		public void drawString(string s, int x, int y, int width, int height, int format)
		{
			drawString(s, new Rectangle(x, y, width, height), format);
		}

		public void drawString(string s, Point p)
		{
			drawString(s, p.x, p.y);
		}

		public void drawString(string s, Rectangle r)
		{
			drawString(s, r, TextFormat.WORDBREAK);
		}

		public void drawString(string s, Rectangle r, int format)
		{
			if (s == null)
				return;
			SWF.TextFormatFlags flags = TextFormat.toFlags(format);
			// As on a Windows device context, text is drawn opaque: its box takes the back colour.
			if (backColor != null)
			{
				SD.Size z = SWF.TextRenderer.MeasureText(g, s, font, new SD.Size(r.width, r.height), flags);
				int x = (format & TextFormat.RIGHT) != 0 ? r.x + r.width - z.Width : (format & TextFormat.HORIZONTALCENTER) != 0 ? r.x + (r.width - z.Width) / 2 : r.x;
				int y = (format & TextFormat.BOTTOM) != 0 ? r.y + r.height - z.Height : (format & TextFormat.VERTICALCENTER) != 0 ? r.y + (r.height - z.Height) / 2 : r.y;
				using (SD.SolidBrush b = new SD.SolidBrush(backColor))
					g.FillRectangle(b, x, y, z.Width, z.Height);
			}
			SWF.TextRenderer.DrawText(g, s, font, r.toRectangle(), textColor, flags);
		}

		public Point getTextSize(string s)
		{
			return getTextSize(s, font);
		}

		public Point getTextSize(string s, Font f)
		{
			SD.Size z = SWF.TextRenderer.MeasureText(g, s ?? "", f, new SD.Size(32767, 32767), SWF.TextFormatFlags.NoPrefix | SWF.TextFormatFlags.NoPadding);
			return new Point(z.Width, z.Height);
		}

		public Point getTextSize(string s, Rectangle r, int format)
		{
			SD.Size z = SWF.TextRenderer.MeasureText(g, s ?? "", font, new SD.Size(r.width, r.height), TextFormat.toFlags(format));
			return new Point(z.Width, z.Height);
		}

		public FontMetrics getFontMetrics()
		{
			return new FontMetrics(g, font);
		}

		/// <summary>A 3-D border; the style is a Win32 edge value (raised 5, sunken 10, etched 6, bump 9).</summary>
		public void drawBorder3D(int x, int y, int width, int height, int style)
		{
			SWF.ControlPaint.DrawBorder3D(g, x, y, width, height, (SWF.Border3DStyle) style);
		}

		public void drawBorder3D(Rectangle r, int style)
		{
			drawBorder3D(r.x, r.y, r.width, r.height, style);
		}

		/// <summary>The colour of a pixel drawn on a bitmap's graphics; other graphics give the background colour.</summary>
		public Color getPixel(int x, int y)
		{
			if (image != null)
			{
				SD.PointF[] pt = { new SD.PointF(x + g.Transform.OffsetX, y + g.Transform.OffsetY) };
				int px = (int) pt[0].X, py = (int) pt[0].Y;
				if (px >= 0 && py >= 0 && px < image.Width && py < image.Height)
					return new Color(image.GetPixel(px, py));
			}
			// Outside a bitmap's graphics this stub answers the back colour, whatever was drawn
			// there, unlike the toolkit, whose graphics read the pixel from the window's device
			// context.
			return backColor;
		}

		internal SD.Bitmap image;

		public void drawFocusRect(Rectangle r)
		{
			SWF.ControlPaint.DrawFocusRectangle(g, r.toRectangle());
		}

		public void drawCheckBox(Rectangle r, int state)
		{
			SWF.ControlPaint.DrawCheckBox(g, r.toRectangle(), (SWF.ButtonState) state);
		}

		public void drawCheckBox(int x, int y, int width, int height, int state)
		{
			SWF.ControlPaint.DrawCheckBox(g, x, y, width, height, (SWF.ButtonState) state);
		}
	}

	public class RasterOp
	{
		public const int BRUSH = 0xF00021;
	}

	/// <summary>Button and check box glyph states, as Windows Forms draws them.</summary>
	public class ButtonState
	{
		public const int NORMAL = 0;
		public const int INACTIVE = 256;
		public const int CHECKED = 1024;
	}

	public class TextFormat
	{
		public const int TOP = 0x0;
		public const int LEFT = 0x0;
		public const int HORIZONTALCENTER = 0x1;
		public const int RIGHT = 0x2;
		public const int VERTICALCENTER = 0x4;
		public const int BOTTOM = 0x8;
		public const int WORDBREAK = 0x10;
		public const int SINGLELINE = 0x20;
		public const int EXPANDTABS = 0x40;
		public const int NOCLIPPING = 0x100;
		public const int NOPREFIX = 0x800;
		public const int ENDELLIPSIS = 0x8000;

		internal static SWF.TextFormatFlags toFlags(int f)
		{
			SWF.TextFormatFlags t = SWF.TextFormatFlags.NoPadding;
			if ((f & HORIZONTALCENTER) != 0) t |= SWF.TextFormatFlags.HorizontalCenter;
			if ((f & RIGHT) != 0) t |= SWF.TextFormatFlags.Right;
			if ((f & VERTICALCENTER) != 0) t |= SWF.TextFormatFlags.VerticalCenter;
			if ((f & BOTTOM) != 0) t |= SWF.TextFormatFlags.Bottom;
			if ((f & WORDBREAK) != 0) t |= SWF.TextFormatFlags.WordBreak;
			// Windows breaks lines at words only when asked; Mono's renderer does unless the text is on one line.
			if ((f & SINGLELINE) != 0 || (f & WORDBREAK) == 0) t |= SWF.TextFormatFlags.SingleLine;
			if ((f & EXPANDTABS) != 0) t |= SWF.TextFormatFlags.ExpandTabs;
			if ((f & NOCLIPPING) != 0) t |= SWF.TextFormatFlags.NoClipping;
			if ((f & NOPREFIX) != 0) t |= SWF.TextFormatFlags.NoPrefix;
			if ((f & ENDELLIPSIS) != 0) t |= SWF.TextFormatFlags.EndEllipsis;
			return t;
		}
	}
}
