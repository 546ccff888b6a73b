// Stand-in for the Java-on-.NET class library: java.awt.Graphics, drawing on a System.Drawing.Graphics.
namespace java.awt
{
	using java.awt.image;
	using SD = System.Drawing;

	/// <summary>
	/// Several Graphics made by create() share one System.Drawing.Graphics; each keeps its own
	/// origin, clip, colour and font and sets them before every drawing call.
	/// </summary>
	public class Graphics
	{
		private readonly SD.Graphics g;
		private readonly Component comp;
		private readonly bool owner;
		private int tx, ty;
		private Rectangle clip;
		private Color color = Color.black;
		private Font font;

		internal Graphics(SD.Graphics g, Component comp)
			: this(g, comp, true)
		{
		}

		internal Graphics(SD.Graphics g, Component comp, bool owner)
		{
			this.g = g;
			this.comp = comp;
			this.owner = owner;
			if (comp != null)
			{
				color = comp.getForeground();
				font = comp.getFont();
			}
			if (font == null) font = Component.DEFAULT_FONT;
		}

		private Graphics(Graphics from)
		{
			g = from.g;
			comp = from.comp;
			owner = false;
			tx = from.tx;
			ty = from.ty;
			clip = from.clip == null ? null : new Rectangle(from.clip);
			color = from.color;
			font = from.font;
		}

		public virtual Graphics create()
		{
			return new Graphics(this);
		}

		public virtual Graphics create(int x, int y, int width, int height)
		{
			Graphics c = new Graphics(this);
			c.clipRect(x, y, width, height);
			c.translate(x, y);
			return c;
		}

		private SD.Graphics begin()
		{
			g.ResetTransform();
			g.TranslateTransform(tx, ty);
			if (clip == null) g.ResetClip();
			else g.SetClip(new SD.Rectangle(clip.x, clip.y, clip.width, clip.height));
			return g;
		}

		private SD.SolidBrush brush()
		{
			return new SD.SolidBrush(color.ToDrawing());
		}

		public virtual void translate(int x, int y)
		{
			tx += x;
			ty += y;
			if (clip != null) clip.translate(-x, -y);
		}

		public virtual Color getColor()
		{
			return color;
		}

		public virtual void setColor(Color c)
		{
			if (c != null) color = c;
		}

		public virtual Font getFont()
		{
			return font;
		}

		public virtual void setFont(Font f)
		{
			if (f != null) font = f;
		}

		public virtual FontMetrics getFontMetrics()
		{
			return getFontMetrics(font);
		}

		public virtual FontMetrics getFontMetrics(Font f)
		{
			return new FontMetrics(f);
		}

		public virtual Rectangle getClipBounds()
		{
			return clip == null ? null : new Rectangle(clip);
		}

		public virtual Shape getClip()
		{
			return getClipBounds();
		}

		public virtual void clipRect(int x, int y, int width, int height)
		{
			Rectangle r = new Rectangle(x, y, width, height);
			clip = clip == null ? r : clip.intersection(r);
		}

		public virtual void setClip(int x, int y, int width, int height)
		{
			clip = new Rectangle(x, y, width, height);
		}

		public virtual void setClip(Shape clip)
		{
			// Unlike Java, which clips to the shape itself, only the shape's bounding rectangle is
			// kept, so a round clip becomes its box.
			this.clip = clip == null ? null : clip.getBounds();
		}

		/// <summary>Java draws both end points; straight lines are filled pixel for pixel.</summary>
		public virtual void drawLine(int x1, int y1, int x2, int y2)
		{
			using (SD.SolidBrush b = brush())
			{
				if (x1 == x2 || y1 == y2)
					begin().FillRectangle(b, System.Math.Min(x1, x2), System.Math.Min(y1, y2), System.Math.Abs(x2 - x1) + 1, System.Math.Abs(y2 - y1) + 1);
				else
					using (SD.Pen p = new SD.Pen(b)) begin().DrawLine(p, x1, y1, x2, y2);
			}
		}

		public virtual void drawRect(int x, int y, int width, int height)
		{
			if (width < 0 || height < 0) return;
			drawLine(x, y, x + width, y);
			drawLine(x, y + height, x + width, y + height);
			drawLine(x, y, x, y + height);
			drawLine(x + width, y, x + width, y + height);
		}

		public virtual void fillRect(int x, int y, int width, int height)
		{
			if (width <= 0 || height <= 0) return;
			using (SD.SolidBrush b = brush()) begin().FillRectangle(b, x, y, width, height);
		}

		public virtual void clearRect(int x, int y, int width, int height)
		{
			Color keep = color;
			color = comp != null ? comp.getBackground() : Color.white;
			fillRect(x, y, width, height);
			color = keep;
		}

		public virtual void fill3DRect(int x, int y, int width, int height, bool raised)
		{
			Color keep = color;
			Color bright = keep.brighter(), dark = keep.darker();
			if (!raised) color = dark;
			fillRect(x + 1, y + 1, width - 2, height - 2);
			color = raised ? bright : dark;
			drawLine(x, y, x, y + height - 1);
			drawLine(x + 1, y, x + width - 2, y);
			color = raised ? dark : bright;
			drawLine(x + 1, y + height - 1, x + width - 1, y + height - 1);
			drawLine(x + width - 1, y, x + width - 1, y + height - 2);
			color = keep;
		}

		public virtual void drawPolygon(int[] xPoints, int[] yPoints, int nPoints)
		{
			using (SD.Pen p = new SD.Pen(color.ToDrawing())) begin().DrawPolygon(p, points(xPoints, yPoints, nPoints));
		}

		private static SD.Point[] points(int[] xs, int[] ys, int n)
		{
			SD.Point[] p = new SD.Point[n];
			for (int i = 0; i < n; i++) p[i] = new SD.Point(xs[i], ys[i]);
			return p;
		}

		/// <summary>y is the baseline of the text, as in Java.</summary>
		public virtual void drawString(string str, int x, int y)
		{
			// Java throws NullPointerException for a null string; this stub draws nothing and
			// returns.
			if (str == null) return;
			using (SD.SolidBrush b = brush())
				begin().DrawString(str, font.ToDrawing(), b, x, y - new FontMetrics(font).getAscent(), SD.StringFormat.GenericTypographic);
		}

		public virtual bool drawImage(Image img, int x, int y, ImageObserver observer)
		{
			if (img == null || img.bitmap == null) return false;
			begin().DrawImageUnscaled(img.bitmap, x, y);
			return true;
		}

		public virtual bool drawImage(Image img, int x, int y, Color bgcolor, ImageObserver observer)
		{
			if (img == null || img.bitmap == null) return false;
			Color keep = color;
			color = bgcolor;
			fillRect(x, y, img.bitmap.Width, img.bitmap.Height);
			color = keep;
			return drawImage(img, x, y, observer);
		}

		public virtual bool drawImage(Image img, int x, int y, int width, int height, ImageObserver observer)
		{
			if (img == null || img.bitmap == null) return false;
			begin().DrawImage(img.bitmap, x, y, width, height);
			return true;
		}

		public virtual bool drawImage(Image img, int x, int y, int width, int height, Color bgcolor, ImageObserver observer)
		{
			if (img == null || img.bitmap == null) return false;
			Color keep = color;
			color = bgcolor;
			fillRect(x, y, width, height);
			color = keep;
			return drawImage(img, x, y, width, height, observer);
		}

		public virtual void dispose()
		{
			if (owner) g.Dispose();
		}

		public override string ToString()
		{
			return "java.awt.Graphics[font=" + font + ",color=" + color + "]";
		}
	}
}
