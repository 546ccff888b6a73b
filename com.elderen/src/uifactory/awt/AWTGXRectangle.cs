/*
 * Draws a rectangle or line as an AWT component that a GXPanel positions, with an optional solid
 * fill and a flat, etched or sunken border, plus a separate GXLabel placed above its top-left
 * corner to show a caption. The constructor sizes the shape, creates the hidden label, and then
 * adds the shape to the panel. Later position, visibility and font changes are passed on to that
 * label. Painting fills the inner area first and then draws the border, reading the component's
 * current size from the panel.
 */
using System;
using com.ms.vjsharp.lang;
using java.lang;
using java.awt;
using com.ms.vjsharp.cor;
using com.elderen.platform;

namespace com.elderen.uifactory.awt
{
	public class AWTGXRectangle : AWTComponent, IGXRectangle
	{
		public static int _defaultThickness=2;
        private static int LABEL_TOP_MARGIN = 11;
        private static int LABEL_LEFT_MARGIN = 5;

        public const int STYLE_3D = 2;
        public const int STYLE_SINGLE = 1;
        public const int STYLE_NONE = 0;
        	
		public const int FILLSTYLE_SOLID = 0;
		public const int FILLSTYLE_TRANSPARENT = 1;
		public const int FILLSTYLE_HORIZONTAL_LINE = 2;
		public const int FILLSTYLE_VERTICAL_LINE = 3;
		public const int FILLSTYLE_UPWARD_DIAGONAL = 4;
		public const int FILLSTYLE_DOWNWARD_DIAGONAL = 5;
		public const int FILLSTYLE_CROSS = 6;
		public const int FILLSTYLE_DIAGONAL_CROSS = 7;

        /// <summary>
        /// x and y stay 0, so inner bounds and the etched border are measured from the component's
        /// own origin, not from its place on the panel.
        /// </summary>
        private int x;
        private int y; 
		/// <summary>
		/// Panel position given to the constructor; only setLabel reads absx and absy, to place the
		/// caption label.
		/// </summary>
		private int absx;
        private int absy;
		/// <summary>
		/// Constructor size after clamping to at least the thickness; setWidth and setHeight do not
		/// update w and h, so the one-pixel line checks always use this original size.
		/// </summary>
		private int w;
		private int h;

        private int thick;
		private Color lineColor;
        private Color fillColor;
		private int style;
		private int fillStyle;
		private com.elderen.ui.GXPanel panel;
		private GXLabel label;
		private String p_Tag="";

		public String caption="";
		private sbyte p_fontBold;
        private sbyte p_fontItalic;
		private String p_fontName;
		private sbyte p_fontUnderline;
        private sbyte p_fontStrikethru;
        private sbyte p_fontSize;

		public AWTGXRectangle(com.elderen.ui.GXPanel panel, int thick, int x, int y, int w, int h, int fillColor, int lineColor, int style)
		{
			this.lineColor = new Color(lineColor);
            // Int32.MaxValue means no fill color, so fillColor stays null and the fill style below
            // becomes transparent.
            this.fillColor =(fillColor!=Int32.MaxValue)? new Color(fillColor):null;
			this.style = style;
			this.panel = panel;

			// Clamping keeps the shape at least as large as its border, e.g. w 1 with thick 3
			// becomes 3.
			if(w < thick) w=thick;
			if(h < thick) h = thick;
					
			this.x = 0;this.y = 0;this.w =w;this.h =h;
			this.absx = x; this.absy = y;

			this.fillStyle=(this.fillColor==null)?FILLSTYLE_TRANSPARENT:FILLSTYLE_SOLID;

			switch(style)
			{
				// The 3D style always uses a two-pixel border, whatever thickness was passed.
				case STYLE_3D:
					this.thick = 2;
					break;
				case STYLE_NONE:
					this.thick = thick;
					this.setForeground(this.lineColor);
					break;
				default:
					this.thick = thick;
					break;
			}
			// With no panel, no label is created and nothing is added, so setCaption, which uses
			// the label directly, must not be called on such a rectangle.
			if(panel != null)
			{
				this.setLabel();
				panel.add(this);
                panel.setShape(this, x, y, w, h);
			}
		}

        public virtual void setLabel()
        {
            // A transparent rectangle gives its label UIFactory.getColor(15) as background instead
            // of a fill color.
            int backgroundColor=(this.fillColor!=null)?this.fillColor.getRGB():UIFactory.getColor(15);

            // The label sits LABEL_LEFT_MARGIN right of and LABEL_TOP_MARGIN above the shape, e.g.
            // a shape at (100,50) puts it at (105,39), with width 0 and height 22.
            label = new GXLabel(panel,"", 0, backgroundColor, this.lineColor.getRGB(), UIFactory.getFont("MS Sans Serif", 0, 8), false, 0, absx + LABEL_LEFT_MARGIN, absy - LABEL_TOP_MARGIN, 0, 22);
            // The label already exists here, so this makes the label bold and records p_fontBold
            // as 1.
            setFontBold(1);
            label.setAutoresize(1);
            // The label stays hidden until setCaption is given non-empty text.
            label.setVisible(false);
        }
        public virtual java.awt.Component component()
        {
            return this;
        }
		
		public virtual int getThickness() 
		{
			return this.thick;
		}
		public virtual  void  setThickness(int thick) 
		{
			this.thick = thick;
		}

		public virtual void setLineColor(int lineColor)
		{
			this.lineColor = new Color(lineColor);
		}
		/// <summary>
		/// For this shape the AWT foreground stands for the fill color and setIBackground below
		/// stands for the line color. Each setter changes both values and repaints.
		/// </summary>
		public override void setIForeground(int fillColor)
		{
			setForeground(new Color(fillColor));
			setFillColor(fillColor);				
			repaint();
		}
		public override void setIBackground(int color)
		{
			setBackground(new Color(color));
			setLineColor(color);
			repaint();		
		}
        public virtual void setFillColor(int fillColor)
        {
            this.fillColor = new Color(fillColor);
        }
        public virtual void setFillColor(Color fillColor)
        {
            this.fillColor = fillColor;
        }
        /// <summary>
        /// Only setFillstyle repaints. setThickness, setLineColor and setFillColor do not, so
        /// callers must repaint after using them.
        /// </summary>
        public virtual void setFillstyle(int Style)
        {
            this.fillStyle = Style;
            this.repaint();
        }
		public virtual sbyte getFillstyle()
		{
			return (sbyte)this.fillStyle;
		}

        /// <summary>
        /// Makes the same choice as fill() but returns the color for paint(Graphics): a
        /// one-pixel-high or one-pixel-wide shape uses the line color, and a transparent one gets
        /// null, which skips the fill.
        /// </summary>
        private Color getRealFillColor()
        {
            if (h == 1 || w == 1)
            {
                return getLineColor();
            }
            else if (fillStyle != FILLSTYLE_TRANSPARENT)
            {
                return getFillColor();
            }
            return null;
        }
        public virtual void fill()
        {
            if (h == 1 || w == 1)
            {
                fill(getLineColor());
            }
            else if (fillStyle!=FILLSTYLE_TRANSPARENT)
            {
                fill(getFillColor());
            }
        }

		/// <summary>
		/// A null line color becomes controlShadow. In 3D style every call overwrites the stored
		/// color with gray, so setLineColor has no lasting effect there.
		/// </summary>
		public virtual Color getLineColor() 
		{
			if(this.lineColor == null)
				this.lineColor = SystemColor.controlShadow;
			if (style == AWTGXRectangle.STYLE_3D)
				this.lineColor = Color.gray;
			return lineColor;
		}

		public virtual Color getFillColor() 
		{
			return fillColor;
		}

		public virtual void  setPanel(com.elderen.ui.GXPanel panel) 
		{
			this.panel = panel;
		}

		/// <summary>
		/// Panel bounds inset by the thickness on each side, e.g. left 10, top 20, 100x40, thick 2
		/// gives (12,22,96,36).
		/// </summary>
		public virtual Rectangle getAbsoluteInnerBounds() 
		{
			return new Rectangle(panel.getComponentLeft(this) + thick,
				panel.getComponentTop(this) + thick,
                panel.getComponentWidth(this) - thick*2,
                panel.getComponentHeight(this) - thick*2);
		}

		/// <summary>
		/// Local bounds for filling: a horizontal line spans the full width at the border's height,
		/// a vertical line spans the border's width and the stored h, and otherwise the area is
		/// inset by thick, e.g. 100x40 with thick 2 gives (2,2,96,36).
		/// </summary>
		public virtual Rectangle getInnerBounds() {
			Rectangle bounds = new Rectangle(0, 0, 
                panel.getComponentWidth(this),
                panel.getComponentHeight(this));
			
			if(h==1)
				return new Rectangle(x, y, bounds.width, this.getThickness());
			else if(w==1)
				return new Rectangle(x, y, this.getThickness(), h);
			return new Rectangle(x+thick, y+thick, bounds.width - thick * 2, bounds.height - thick *2);
		}

        /// <summary>
        /// Calls paint directly.
        /// </summary>
        public override void update(Graphics g)
        {
            paint(g);
        }

        /// <summary>
        /// Draws with the component's own Graphics, outside the AWT paint cycle. fill() fetches a
        /// Graphics separately, and a null g skips only the border.
        /// </summary>
        public virtual void paint() // Paint without update
        {
            Graphics g = getGraphics();
            fill();
            if (style == AWTGXRectangle.STYLE_3D)
            {
                if (fillStyle != AWTGXRectangle.FILLSTYLE_TRANSPARENT)
                    paintSunken(g);
                else
                    paintEtched(g);
            }
            else
                paintFlat(g, getLineColor());

        }
        
        public override void paint(Graphics g)
        {
			// The base paint runs first, so the fill and the border are drawn over whatever it
			// produced.
			base.paint(g);
			fill(g,getRealFillColor());
            // In 3D style a filled shape gets the sunken frame and a transparent one the etched
            // frame. Every other style, STYLE_NONE included, gets a flat border in the line color.
            if (style == AWTGXRectangle.STYLE_3D)
            {
                if (fillStyle != AWTGXRectangle.FILLSTYLE_TRANSPARENT)
                    paintSunken(g);
                else
                    paintEtched(g);
            }
            else
                paintFlat(g, getLineColor());

        }

        /// <summary>
        /// Draws thick nested one-pixel outlines, each inset by one more pixel. The -1 is there
        /// because drawRect covers width+1 pixels, e.g. width 50 and thick 2 give outline widths 49
        /// and 47.
        /// </summary>
        private void paintFlat(Graphics g, Color c)
        {
            if (g != null)
            {
                int width = panel.getComponentWidth(this);
                int height = panel.getComponentHeight(this);
                g.setColor(c);
                for (int i = 0; i < thick; ++i)
                    g.drawRect(i, i, width-i*2-1, height-i*2-1);
            }
        }
        /// <summary>
        /// Half the thickness is drawn in the line color at the origin and half in a much brighter
        /// color shifted by thick/2. With the 3D thickness of 2, that is one gray outline at (0,0)
        /// and one brighter outline at (1,1), both sized width-2 by height-2.
        /// </summary>
        public virtual void paintEtched(Graphics g)
        {
            if (g != null)
            {
                int width = panel.getComponentWidth(this);
                int height = panel.getComponentHeight(this);
                int myThick=getThickness();
                int wr = width - myThick;
                int hr = height - myThick;

                g.setColor(getLineColor());
                // thick/2 uses integer division, so a thickness of 1 draws no outline at all.
                for (int i = 0; i < myThick / 2; i++)
                    g.drawRect(x + i, y + i, wr, hr);

                g.setColor(brighter());
                for (int i = 0; i < myThick / 2; i++)
                    g.drawRect(x + myThick / 2 + i, y + myThick / 2 + i, wr, hr);
            }
        }
        /// <summary>
        /// A fixed two-pixel frame that ignores thickness and line color: gray then black along the
        /// top and left, white then light gray along the bottom and right.
        /// </summary>
        public virtual void paintSunken(Graphics g)
        {
            if (g != null)
            {
                int width = panel.getComponentWidth(this);
                int height = panel.getComponentHeight(this);
                int w = width - 1;
                int h = height - 1;
                int super1 = 0;
                int suptop = 0;

                g.setColor(Color.gray);
                g.drawLine(super1, suptop, super1 + w, suptop);
                g.setColor(Color.black);
                g.drawLine(super1, suptop + 1, super1 + w, suptop + 1);
                g.setColor(Color.white);
                g.drawLine(super1, suptop + h, super1 + w, suptop + h);
                g.setColor(Color.lightGray);
                g.drawLine(super1 + 1, suptop + h - 1, super1 + w - 1, suptop + h - 1);
                g.setColor(Color.gray);
                g.drawLine(super1, suptop, super1, suptop + h - 1);
                g.setColor(Color.black);
                g.drawLine(super1 + 1, suptop + 1, super1 + 1, suptop + h - 2);
                g.setColor(Color.white);
                g.drawLine(super1 + w, suptop, super1 + w, suptop + h);
                g.setColor(Color.lightGray);
                g.drawLine(super1 + w - 1, suptop + 1, super1 + w - 1, suptop + h - 1);
            }
        }


		/// <summary>
		/// Besides painting, this stores the painted color as the fill color, so a line filled with
		/// its line color keeps that as its fill color afterwards.
		/// </summary>
		public virtual void  fill(Graphics g,Color color) 
		{
			if (color != null && g != null)
			{
				Rectangle innerBounds = getInnerBounds();
				g.setColor(color);
				g.fillRect(innerBounds.x, innerBounds.y, innerBounds.width, innerBounds.height);
				setFillColor(color);
			}
		}

        /// <summary>
        /// Same as the Graphics overload but fetches the component's Graphics itself, and does
        /// nothing if none is available.
        /// </summary>
        public virtual void fill(Color color)
        {
            if (color != null)
            {
                java.awt.Graphics g = getGraphics();
                if (g != null)
                {
                    Rectangle innerBounds = getInnerBounds();
                    g.setColor(color);
                    g.fillRect(innerBounds.x, innerBounds.y, innerBounds.width, innerBounds.height);
                    setFillColor(color);
                }
            }
        }

        [JavaFlags(4)]
        public virtual Color brighter()
        {
            // Each Color.brighter call divides the channels by 0.7, capped at 255, so gray (128)
            // becomes 182 and then 255 after two calls. The four calls leave the etched highlight
            // close to white.
            return getLineColor().brighter().brighter().brighter().brighter();
        }

        /// <summary>
        /// The label keeps the same left margin as at construction.
        /// </summary>
        public virtual  void  setLeft(int left) 
		{
			panel.setComponentLeft(this, left);
            if (label != null)
                label.setLeft(left + LABEL_LEFT_MARGIN);
		}

		/// <summary>
		/// The label is moved through the panel so that it stays LABEL_TOP_MARGIN above the shape.
		/// </summary>
		public virtual  void  setTop(int top) 
		{
			panel.setComponentTop(this, top);
            if (label != null)
                panel.setComponentTop(label, top - LABEL_TOP_MARGIN);
		}

		/// <summary>
		/// Only the panel size changes; the label and the stored w and h stay as they are.
		/// </summary>
		public virtual  void  setWidth(int width) 
		{
			panel.setComponentWidth(this, width);
		}

		public virtual  void  setHeight(int height) 
		{
			panel.setComponentHeight(this, height);
		}

		public override int getHeight() 
		{

			return panel.getComponentHeight(this);
		}

		public virtual int getLeft() 
		{	
			return panel.getComponentLeft(this);
		}

		public virtual int getTop() 
		{
			return panel.getComponentTop(this);
		}

		public override int getWidth()
		{
			return panel.getComponentWidth(this);
		}

		/// <summary>
		/// The component must already have a parent, since its layout is revalidated right away.
		/// The label's visibility follows the shape's.
		/// </summary>
		public override void setVisible(bool visible)
		{
			base.setVisible(visible);
			if(this.label!=null) label.setVisible(visible);
			this.invalidate();
			getParent().validate();
		}
		/// <summary>
		/// Any non-zero value means visible.
		/// </summary>
		public virtual void setGXVisible(int visible) 
		{
			setVisible(visible != 0);
			if(this.label!=null) label.setGXVisible(visible);
		}
		public virtual sbyte getGXVisible() 
		{
			return (sbyte) (isVisible()?1:0);
		}

		public virtual void setTag(String value) 
		{
			this.p_Tag=value;

		}

		public virtual String getTag() 
		{
			return this.p_Tag;
		}

		public override int getIBackground()
		{
			return getBackground().getRGB();
		}

		public override int getIForeground() 
		{
			return getForeground().getRGB();

		}

		/// <summary>
		/// Empty text hides the label. Other text shows it only while the shape itself is visible.
		/// </summary>
		public virtual void setCaption(String value) 
		{
			caption=value;
			if(caption.Equals(""))
			{
				label.setVisible(false);
				label.setCaption(caption);
			}
			else
			{
				label.setCaption(caption);
				if(isVisible())
				{
					label.setVisible(true);
				}
			}
		}
		public virtual String getCaption() 
		{
			return this.caption;
		}
		public virtual void setCaptionFont(IFont f)
		{
			if (this.label!=null)
				label.setIFont(f);
		}
		public virtual void setCaptionForeground(int c)
		{
			if (this.label!=null)
				label.setIForeground(c);
		}
		public virtual void setCaptionBackground(int c)
		{
			if (this.label!=null)
				label.setIBackground(c);
		}
		/// <summary>
		/// Each font setter forwards to the label when there is one and keeps its own copy cast to
		/// sbyte, which getters return. Values outside -128..127 wrap around, e.g. 200 is stored as
		/// -56.
		/// </summary>
		public virtual void setFontBold(int value) 
		{
			if (this.label!=null)
				label.setFontBold(value);
			this.p_fontBold=(sbyte)value;
		}
		public virtual sbyte getFontBold() 
		{
			return this.p_fontBold;
		}
		public virtual void setFontItalic(int value) 
		{
			if (this.label!=null)
				label.setFontItalic(value);
			this.p_fontItalic=(sbyte)value;
		}
		public virtual sbyte getFontItalic() 
		{
			return this.p_fontItalic;
		}
		public virtual void setFontName(String value) 
		{
			if (this.label!=null)
				label.setFontName(value);
			this.p_fontName=value;
		}
		public virtual String getFontName() 
		{
			return this.p_fontName;
		}
        public virtual void setFontSize(int value)
        {
            if (this.label != null)
                label.setFontSize(value);
            this.p_fontSize = (sbyte)value;
        }
        public virtual sbyte getFontSize()
        {
            return this.p_fontSize;
        }
		public virtual void setFontUnderline(int value) 
		{
			if (this.label!=null)
				label.setFontUnderline(value);
			this.p_fontUnderline=(sbyte)value;
		}
		public virtual sbyte getFontUnderline() 
		{
			return this.p_fontUnderline;
		}
		public virtual void setFontStrikethru(int value) 
		{
			if (this.label!=null)
				label.setFontStrikethru(value);
			this.p_fontStrikethru=(sbyte)value;
		}
		public virtual sbyte getFontStrikethru() 
		{
			return this.p_fontStrikethru;
		}

	}
}
