/*
 * Draws a flat rectangular outline and an interior fill onto a component, using its own
 * java.awt.Rectangle bounds as coordinates within that component. Each drawing call asks the
 * component for a new Graphics, disposes it afterwards, and draws nothing when none is available.
 * The line colour defaults to the system control-shadow colour and the fill colour to the
 * component's background, each fixed on first read.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.awt
{
	public class DrawnRectangle : java.awt.Rectangle
	{
		[JavaFlags(4)]public java.awt.Component drawInto;
		private int thick;
		private java.awt.Color lineColor;
		private java.awt.Color fillColor;
		[JavaFlags(12)]public static int _defaultThickness;
		public DrawnRectangle(java.awt.Component drawInto) : this(drawInto, _defaultThickness, 0, 0, 0, 0)
		{
		}
		public DrawnRectangle(java.awt.Component drawInto, int thick) : this(drawInto, thick, 0, 0, 0, 0)
		{
		}
		public DrawnRectangle(java.awt.Component drawInto, int x, int y, int w, int h) : this(drawInto, _defaultThickness, x, y, w, h)
		{
		}
		public DrawnRectangle(java.awt.Component drawInto, int thick, int x, int y, int w, int h)
		{
			this.drawInto = drawInto;
			this.thick = thick;
			setBounds(x, y, w, h);
		}
		public virtual java.awt.Component component()
		{
			return drawInto;
		}
		public virtual int getThickness()
		{
			return thick;
		}
		public virtual void setThickness(int thick)
		{
			// Changing the thickness does not repaint; the next paint or fill uses the new value.
			this.thick = thick;
		}
		public virtual void setLineColor(java.awt.Color lineColor)
		{
			this.lineColor = lineColor;
		}
		public virtual void setFillColor(java.awt.Color fillColor)
		{
			this.fillColor = fillColor;
		}
		public virtual void fill()
		{
			fill(getFillColor());
		}
		public virtual java.awt.Color getLineColor()
		{
			if (lineColor == null) lineColor = java.awt.SystemColor.controlShadow;
			return lineColor;
		}
		public virtual java.awt.Color getFillColor()
		{
			if (fillColor == null) fillColor = drawInto.getBackground();
			return fillColor;
		}
		public virtual java.awt.Rectangle getInnerBounds()
		{
			// For example, bounds (0, 0, 100, 40) with thick 2 give inner bounds (2, 2, 96, 36); a
			// thickness over half the size gives a negative width or height.
			return new java.awt.Rectangle(x + thick, y + thick, width - thick * 2, height - thick * 2);
		}
		public virtual void paint()
		{
			DrawnRectangle rectangle = this;
			java.awt.Graphics graphics = drawInto.getGraphics();
			rectangle.paintFlat(graphics, getLineColor());
		}
		private void paintFlat(java.awt.Graphics g, java.awt.Color color)
		{
			if (g != null)
			{
				((java.awt.Graphics) g).setColor(color);
				// Draws thick nested rectangles, each one pixel further in; drawRect covers
				// width+1 pixels, hence the -1, so with a width of 100 the first ring spans x to
				// x+99.
				for (int i = 0; i < thick; i++) ((java.awt.Graphics) g).drawRect(x + i, y + i, width - i * 2 - 1, height - i * 2 - 1);
				((java.awt.Graphics) g).dispose();
			}
		}
		public virtual void clearInterior()
		{
			fill(drawInto.getBackground());
		}
		public virtual void clearExterior()
		{
			DrawnRectangle rectangle = this;
			java.awt.Graphics graphics = drawInto.getGraphics();
			java.awt.Color background = drawInto.getBackground();
			// Redrawing the outline in the background colour erases it; the interior is not
			// touched.
			rectangle.paintFlat(graphics, background);
		}
		public virtual void clear()
		{
			clearExterior();
			clearInterior();
		}
		public virtual void fill(java.awt.Color color)
		{
			java.awt.Graphics g = drawInto.getGraphics();
			if (g != null)
			{
				java.awt.Rectangle ib = getInnerBounds();
				((java.awt.Graphics) g).setColor(color);
				((java.awt.Graphics) g).fillRect(ib.x, ib.y, ib.width, ib.height);
				// Only when drawing happens is the colour remembered as the fill colour, so a
				// later fill() repeats it.
				setFillColor(color);
				((java.awt.Graphics) g).dispose();
			}
		}
		[JavaFlags(4)]public virtual java.awt.Color brighter()
		{
			// Four successive brighter() steps, each raising the channels by a factor of about
			// 1/0.7.
			return getLineColor().brighter().brighter().brighter().brighter();
		}
		[JavaFlags(4227077)][JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public override object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
