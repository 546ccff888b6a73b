/*
 * A text label placed on a GXPanel keeps its caption, alignment, border, fill and border-edge
 * colors, and redraws or resizes itself when they change. The constructors add it to the panel,
 * and all later position and size reads and writes go through that panel rather than AWT bounds.
 * Font setters go through UIFactory; bold, italic, name and size then refresh the cached font
 * metrics, and all of them either fit the label to the caption when autoresize is on or just
 * request a repaint. The typed value getters return fixed defaults; only the string value reflects
 * the caption.
 */
using System;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.wfc.ui;
using com.elderen.ui;
using com.elderen.util;

namespace com.elderen.uifactory.awt
{
	[JavaInterfaces("1;com/elderen/uifactory/ILabel;")]
	public partial class GXLabel : AWTComponent, ILabel
	{
		/// <summary>
		/// Returns this same instance, not a new label.
		/// </summary>
		public virtual System.Object copy()
		{
			return this;
		}
//CTOR
		public GXLabel(com.elderen.ui.GXPanel panel, System.String text, int border, int back, int fore, IFont f) : this(panel, text, LEFT, back, fore, f, false, border, 0, 0, 0, 0)
		{
			// Runs after the chained constructor, so the background is filled even when back is
			// Int32.MaxValue, which would otherwise have turned fill off.
			fill = true;
		}
		public GXLabel(com.elderen.ui.GXPanel panel, System.String text, int align, bool fill, int border)
		{
			this.panel = panel;
			this.text = text;
			this.align = align;
			this.wordwrap = false;
			this.border = border;
			
			this.fill = fill;
			
			// Set when the text contains a newline; recomputed only in the constructors, not when
			// the text changes later.
			multipleLines = (StringImpl.indexOf(text, '\n') >= 0);
			autoresize = false;
			
			// Without a panel the label is not registered anywhere, and the panel-based geometry
			// getters and resize cannot be used.
			if (panel != null)
				panel.add(this);
		}

		public GXLabel(com.elderen.ui.GXPanel panel, System.String text, int align, int back, int fore, IFont font, bool wordwrap, int border, int x, int y, int w, int h)
		{
			this.panel = panel;
			this.text = text;
			this.align = align;
			this.wordwrap = wordwrap;
			this.border = border;
			// Int32.MaxValue as the background means transparent; any other value gives a filled
			// background.
			this.fill = back != (System.Int32.MaxValue);
			// Kept as extra padding for getPreferredSize when border is 0.
			this.w = w;
			this.h = h;
			multipleLines = (StringImpl.indexOf(text, '\n') >= 0);
			autoresize = false;
			
			if (panel != null)
			{
				panel.add(this);
				panel.setShape(this, x, y, w, h);
			}
			// Applied last; each of these overrides also triggers a repaint.
			setIBackground(back);
			setIForeground(fore);
			setIFont(font);
		}

		public virtual void  onFocusLost()
		{
		}

		public virtual void  setWordwrap(bool wordwrap)
		{
			this.wordwrap = wordwrap;
		}
		public virtual void  setText(System.String text)
		{
			this.text = text;
			// Draws at once through update, which calls paint, and never consults autoresize,
			// unlike setCaption.
			update(getGraphics());
		}
		public virtual System.String getText()
		{
			return text;
		}
		public virtual void  setLeftColor(int bc)
		{
			// Border edge colors are read only by paintFlat and take effect on the next paint,
			// since no repaint is requested here.
			leftColor = new java.awt.Color(bc);
		}
		public virtual void  setRightColor(int bc)
		{
			rightColor = new java.awt.Color(bc);
		}
		public virtual void  setTopColor(int bc)
		{
			topColor = new java.awt.Color(bc);
		}
		public virtual void  setBottomColor(int bc)
		{
			bottomColor = new java.awt.Color(bc);
		}
		public virtual void  setBorder(int border)
		{
			this.border = border;
			internalRepaint();
		}

		public  override java.awt.Dimension getPreferredSize()
		{
			int dw, dh;
			// With no border, the constructor's w and h are the padding: text 50 px wide, font 14
			// px high, w=100, h=20 gives 150 x 34; with a border it is fixed at 10 x 4, giving 60
			// x 18.
			dw = w;
			dh = h;
			if (border != 0)
			{
				dw = 10;
				dh = 4;
			}
			return new java.awt.Dimension((getFontMetrics(getFont()).stringWidth(text) + dw), (getFontMetrics(getFont()).getHeight() + dh));
		}

		public  override java.awt.Dimension getMaximumSize()
		{
			// Maximum equals preferred, so layouts cannot stretch the label beyond its text.
			return getPreferredSize();
		}

		/// <summary>
		/// Keeps the current left and top and sets width and height to the caption's exact text
		/// size, without border padding, then asks the panel to refresh its resized components.
		/// </summary>
		private void  resize()
		{
			java.awt.Font font = getFont();
			java.awt.FontMetrics fm = getFontMetrics(font);

			int strWidth = fm.stringWidth(getCaption());
			int heightTxt = fm.getHeight();
			
			panel.setShape(this, panel.getComponentLeft(this), panel.getComponentTop(this), strWidth, heightTxt);

			panel.refreshResizeComponent();
		}


		/// <summary>
		/// The numeric getters return zero regardless of the caption text.
		/// </summary>
		public virtual sbyte getByteValue()
		{
			return (sbyte) 0;
		}
		public virtual java.math.BigDecimal getDecimalValue()
		{
			return null;
		}
		public virtual short getShortValue()
		{
			return 0;
		}
		public virtual int getIntValue()
		{
			return 0;
		}
		public virtual long getLongValue()
		{
			return (long) 0;
		}
		public virtual float getFloatValue()
		{
			return (float) 0;
		}
		public virtual double getDoubleValue()
		{
			return 0;
		}
		public virtual System.String getStringValue()
		{
			return getCaption();
		}
		public virtual java.util.Date getDateValue()
		{
			// Returns a new Date on each call, i.e. the current time, not anything from the label.
			return new java.util.Date();
		}
		public virtual bool getBoolValue()
		{
			return false;
		}
		
		/// <summary>
		/// The non-string setValue overloads ignore their argument.
		/// </summary>
		public virtual void  setValue(bool idx)
		{
		}
		public virtual void  setValue(long idx)
		{
		}
		public virtual void  setValue(java.math.BigDecimal idx)
		{
		}
		public virtual void  setValue(double idx)
		{
		}
		public virtual void  setValue(java.util.Date idx)
		{
		}
		/// <summary>
		/// setCaption already resizes or repaints; with autoresize on, resize is called again here.
		/// </summary>
		public virtual void  setValue(System.String newLabel)
		{
			setCaption(newLabel);
			if (autoresize)
			{
				this.resize();
			}
		}
		public  override void  update(java.awt.Graphics g)
		{
			// Calls paint directly instead of the base update, so nothing clears the area first.
			paint(g);
		}
		public virtual void  Clear()
		{
			// Empty caption; with autoresize the label shrinks to zero text width.
			setCaption("");
			if (autoresize)
				this.resize();
		}
		public virtual void  setCaption(System.String newcaption)
		{
			this.text = newcaption;
			if (autoresize)
			{
				resize();
			}
			else
			{
				internalRepaint();
			}
		}
		public virtual System.String getCaption()
		{
			return text;
		}
		public virtual void  setAutoresize(int newautoresize)
		{
			// Only 1 turns autoresize on; any other value turns it off. Turning it on fits the
			// label to the current caption immediately.
			autoresize = (newautoresize == 1)?true:false;
			if (autoresize)
				resize();
		}
		public virtual sbyte getAutoresize()
		{
			return (sbyte) (autoresize?1:0);
		}

		
		public override void  setFont(java.awt.Font font)
		{
			base.setFont(font);
			// The metrics cache is refreshed before resize or repaint so they use the new font.
			fm = getFontMetrics(font);
			if (autoresize)
				resize();
			else
				internalRepaint();
		}
		public virtual void  setFontSize(int NewFontSize)
		{
			// Applies to this label itself, while the bold, italic and name setters pass
			// getIComponent().
			UIFactory.setFontSize(this, NewFontSize);
			fm = getFontMetrics(getFont());
			
			if (autoresize)
				resize();
			else
				internalRepaint();
		}
		public virtual int getFontSize()
		{
			return getIFont().getGXSize();
		}
		
		public virtual void  setGXEnabled(int enabled)
		{
			// Any nonzero value enables.
			setEnabled(enabled == 0?false:true);
		}
		public virtual sbyte getGXEnabled()
		{
			return (sbyte) (isEnabled()?1:0);
		}
		
		public virtual void  setFontBold(int NewFontBold)
		{
			UIFactory.setFontBold(getIComponent(), NewFontBold);
			fm = getFontMetrics(getFont());
			if (autoresize)
				resize();
			else
				internalRepaint();
		}
		public virtual sbyte getFontBold()
		{
			return getIFont().getGXBold();
		}
		
		
		public virtual void  setFontItalic(int NewFontItalic)
		{
			UIFactory.setFontItalic(getIComponent(), NewFontItalic);
			fm = getFontMetrics(getFont());
			if (autoresize)
				resize();
			else
				internalRepaint();
		}
		public virtual sbyte getFontItalic()
		{
			return getIFont().getGXItalic();
		}
		
		public virtual void  setFontName(System.String NewFontName)
		{
			UIFactory.setFontName(getIComponent(), NewFontName);
			fm = getFontMetrics(getFont());
			if (autoresize)
				resize();
			else
				internalRepaint();
		}
		public virtual System.String getFontName()
		{
			return getIFont().getName();
		}
		
		/// <summary>
		/// Set underline on/off
		/// </summary>
		public virtual void  setFontUnderline(int FontUnderline)
		{
			// Underline and strikethru do not refresh the cached metrics.
			UIFactory.setFontUnderline(getIComponent(), FontUnderline);
			if (autoresize)
				resize();
			else
				internalRepaint();
		}
		public virtual sbyte getFontUnderline()
		{
			return getIFont().getGXUnderline();
		}
		
		/// <summary>
		/// Set strikethru on/off
		/// </summary>
		public virtual void  setFontStrikethru(int FontStrikethru)
		{
			UIFactory.setFontStrikethru(getIComponent(), FontStrikethru);
			if (autoresize)
				resize();
			else
				internalRepaint();
		}
		public virtual sbyte getFontStrikethru()
		{
			return getIFont().getGXStrikethru();
		}
		
		public virtual void  setVisible1(bool visible)
		{
			// Plain visibility change, without the invalidate and the parent repaint and validate
			// done by setVisible.
			base.setVisible(visible);
		}
		public  override void  setVisible(bool visible)
		{
			// Requires a parent; the parent is repainted and revalidated so the space the label
			// uses or frees is redrawn.
			base.setVisible(visible);
			invalidate();
			getParent().repaint();
			getParent().validate();
		}
		public virtual void  setGXVisible(int visible)
		{
			setVisible(visible == 0?false:true);
		}
		public virtual sbyte getGXVisible()
		{
			return (sbyte) (isVisible()?1:0);
		}

		public  override int getHeight()
		{
			// Geometry comes from the panel's records for this label, not from AWT bounds.
			return panel.getComponentHeight(this);
		}
		public virtual int getLeft()
		{
			return panel.getComponentLeft(this);
		}
		public  override int getWidth()
		{
			return panel.getComponentWidth(this);
		}
		public virtual int getTop()
		{
			return panel.getComponentTop(this);
		}
		public virtual void  setHeight(int height)
		{
			panel.setComponentHeight(this, height);
		}
		public virtual void  setLeft(int left)
		{
			panel.setComponentLeft(this, left);
		}
		public virtual void  setTop(int top)
		{
			panel.setComponentTop(this, top);
		}
		public virtual void  setWidth(int width)
		{
			panel.setComponentWidth(this, width);
		}

		public virtual sbyte getBackstyle()
		{
			return (sbyte) (fill?1:0);
		}
		public virtual void  setBackstyle(int bs)
		{
			// Zero makes the background transparent; any other value fills it.
			fill = (bs == 0)?false:true;
			internalRepaint();
		}

		public virtual void  paintSunken(java.awt.Graphics g, java.awt.Rectangle r)
		{
			// Gray top and left edges with white bottom and right edges give a sunken look; the
			// right and bottom lines lie at x+width and y+height.
			if (null != g)
			{
				g.setColor(java.awt.Color.gray);
				g.drawLine(r.x, r.y, (r.x + r.width), r.y);
				g.drawLine(r.x, r.y, r.x, (r.y + r.height));
				g.setColor(java.awt.Color.white);
				g.drawLine(r.x, (r.y + r.height), (r.x + r.width), (r.y + r.height));
				g.drawLine((r.x + r.width), r.y, (r.x + r.width), (r.y + r.height));
			}
		}
		
		public virtual void  paintEtched(java.awt.Graphics g, java.awt.Rectangle r, int thickness, java.awt.Color lineColor)
		{
			if (null != g)
			{
				// Draws thickness/2 nested rectangles in lineColor, then thickness/2 in a brighter
				// shade offset by thickness/2. For thickness 4 the dark ones start at offsets 0
				// and 1 and the light ones at 2 and 3, each width-4 by height-4; an odd thickness
				// like 3 gives one of each.
				int width = r.width - thickness;
				int height = r.height - thickness;
				
				g.setColor(lineColor);
				for (int i = 0; i < thickness / 2; i++)
					g.drawRect(r.x + i, r.y + i, width, height);
				g.setColor(lineColor.brighter().brighter().brighter().brighter());
				for (int j = 0; j < thickness / 2; j++)
					g.drawRect(r.x + thickness / 2 + j, r.y + thickness / 2 + j, width, height);
			}
		}
		public virtual void  paintEtchedFilled(java.awt.Graphics g, java.awt.Rectangle r)
		{
			if (null != g)
			{
				// Subtracting 1 keeps the lines on the last pixel inside the rectangle. Outer gray
				// and white plus inner black and light gray edges form a two-line sunken frame.
				int x = r.x, y = r.y, w = r.width - 1, h = r.height - 1;
				g.setColor(java.awt.Color.gray);
				g.drawLine(x, y, x + w, y);
				g.drawLine(x, y, x, y + h);

				g.setColor(java.awt.Color.black);
				g.drawLine(x + 1, y + 1, x + w - 2, y + 1);
				g.drawLine(x + 1, y + 1, x + 1, y + h - 2);

				g.setColor(java.awt.Color.white);
				g.drawLine(x, y + h, x + w, y + h);
				g.drawLine(x + w, y, x + w, y + h);


				g.setColor(java.awt.Color.lightGray);
				g.drawLine(x + w - 1, y + 1, x + w - 1, y + h - 1);
				g.drawLine(x + 1, y + h - 1, x + w - 1, y + h - 1);
			}
		}

		private void  paintFlat(java.awt.Graphics g, java.awt.Rectangle r, int thickness)
		{
			if (null != g)
			{
				// Top and bottom edges, then left and right; the color is switched only when the
				// opposite edge's color differs.
				int x = r.x, y = r.y, w = r.width - 1, h = r.height - 1;
				g.setColor(topColor);
				g.drawLine(x, y, x + w, y);
				if (!(topColor.Equals(bottomColor)))
					g.setColor(bottomColor);
				g.drawLine(x, y + h, x + w, y + h);
				g.setColor(leftColor);
				g.drawLine(x, y, x, y + h);
				if (!(leftColor.Equals(rightColor)))
					g.setColor(rightColor);
				g.drawLine(x + w, y, x + w, y + h);
			}
		}

		/// <summary>
		/// Splits on whitespace and builds lines whose measured width stays strictly below width.
		/// </summary>
		private System.String wordWrap(System.String text, java.awt.Font font, int width)
		{
			System.String result = "";
			System.String str = "";

			java.awt.FontMetrics fm = getFontMetrics(font);
			java.util.StringTokenizer st = new java.util.StringTokenizer(text);
			int len = 0;
			while (st.hasMoreTokens())
			{
				System.String tempstr;
				System.String temp = st.nextToken();
				if (StringImpl.length(str) != 0)
					tempstr = new java.lang.StringBuffer().append(" ").append(temp).ToString();
				else
					tempstr = temp;

				// Example with width 100: "aa" is 40 px and " bb" 45 px, so 85 stays on the line;
				// " cc" at 45 would reach 130, so "aa bb\n" is emitted and the next line starts at
				// "cc" with 40. The running width counts the leading space, but a new line starts
				// from the bare word.
				if ((len + fm.stringWidth(tempstr)) < width)
				{
					len += fm.stringWidth(tempstr);
					str = new java.lang.StringBuffer().append(str).append(tempstr).ToString();
				}
				else
				{
					result = new java.lang.StringBuffer().append(result).append(str).append("\n").ToString();
					len = fm.stringWidth(temp);
					str = temp;
				}
			}
			result = new java.lang.StringBuffer().append(result).append(str).ToString();
			return result;
		}

		public  override void  setIBackground(int c)
		{
			base.setIBackground(c);
			internalRepaint();
		}
		public  override void  setIForeground(int c)
		{
			base.setIForeground(c);
			internalRepaint();
		}

		/// <summary>
		/// Calls the base repaint directly, bypassing this class's override, so it always schedules
		/// an ordinary repaint whatever UIFactory.isJFC() returns.
		/// </summary>
		private void  internalRepaint()
		{
			base.repaint();
		}
		public  override void  repaint()
		{
			// Under JFC the label is drawn synchronously through update instead of being
			// scheduled.
			if (UIFactory.isJFC())
				update(getGraphics());
			else
				internalRepaint();
		}

		public virtual void  setTag(System.String value)
		{
			p_Tag = value;
		}

		public virtual System.String getTag()
		{
			return p_Tag;
		}
		public virtual System.String getGXCursor()
		{
			return gxCursor;
		}
		public virtual void  setGXCursor(System.String gxCursor)
		{
			this.gxCursor = gxCursor;
		}
		
		private AWTFocusListener getFocusListener()
		{
			// Created on first use and then shared, so adding and removing act on the same
			// listener.
			if (FocusListener == null)
			{
				FocusListener = new AWTFocusListener(this);
			}
			return FocusListener;
		}

		public  override void  removeFocusListener(IFocusListener l)
		{
			getFocusListener().removeListener(l);
		}
		public  override void  addFocusListener(IFocusListener l)
		{
			getFocusListener().addListener(l);
		}

		public virtual void  addActionListener(IActionListener listener)
		{
			// Not Supported
		}

		public virtual void  setHelpId(System.String helpId)
		{
			this.helpId = helpId;
		}

		public virtual System.String getHelpId()
		{
			return helpId;
		}

		//FIELDS
		
		public static int LEFT = 0;
		/// <summary>
		/// Alignment values; the six-argument constructor uses LEFT.
		/// </summary>
		public static int RIGHT = 1;
		public static int CENTER = 2;
		private com.elderen.ui.GXPanel panel;
		private System.String text;
		private sbyte FontUnderline;
		private sbyte FontStrikethru;
		/// <summary>
		/// False after every constructor; only setAutoresize turns it on.
		/// </summary>
		private bool autoresize;
		private bool fill;
		private int align;
		private bool wordwrap;
		/// <summary>
		/// Nonzero switches getPreferredSize padding to a fixed 10 x 4.
		/// </summary>
		private int border;
		/// <summary>
		/// Sizes given to the twelve-argument constructor, reused as preferred-size padding.
		/// </summary>
		private int w, h;
		private java.awt.Color leftColor = java.awt.Color.black;
		private java.awt.Color rightColor = java.awt.Color.black;
		private java.awt.Color topColor = java.awt.Color.black;
		private java.awt.Color bottomColor = java.awt.Color.black;
		private bool multipleLines = false;
		private System.String p_Tag = "";
		GraphicBuffer buffer = new GraphicBuffer();
		/// <summary>
		/// Font metrics cache, refreshed by setFont and by the font size, bold, italic and name
		/// setters.
		/// </summary>
		private java.awt.FontMetrics fm;
		private static bool isUnix = false;
		private System.String gxCursor;
		private AWTFocusListener FocusListener;
		private System.String helpId;
	}
}
