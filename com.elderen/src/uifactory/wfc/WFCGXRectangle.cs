/*
 * Draws a rectangle, or a line when its width or height equals the border thickness, on a panel,
 * with an optional caption label at its top-left edge. The constructor stores the geometry and
 * colors, creates the label and attaches to the panel when one is given, and picks the border
 * thickness from the style. The background color doubles as the line color and notifies
 * fill-parent listeners; a fill color change notifies them too unless the fill is transparent. The
 * font setters pass values on to the label and also keep them in fields.
 */
using System;
using System.Drawing;
using com.elderen.ui;
using com.elderen.common.interfaces;

namespace com.elderen.uifactory.wfc
{
	public partial class WFCGXRectangle : WFCLightweightComponent, IGXRectangle
	{
		public static int _defaultThickness;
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
		/// x and y stay 0, so inner bounds are relative to the component; absx and absy keep the
		/// position on the panel.
		/// </summary>
		private int x;
		private int y;
		private int absx;
		private int absy;
		private int w;
		private int h;
		private int thick;
		private Color lineColor;
		private Color fillColor;
		private int style;
		private int fillStyle;
		private GXPanel panel;
		private WFCGXLabel label;
		private string p_Tag;
		private string caption;
		private sbyte p_fontBold;
		private sbyte p_fontItalic;
		private string p_fontName;
		private sbyte p_fontUnderline;
		private sbyte p_fontStrikethru;
		private sbyte p_fontSize;

		public WFCGXRectangle(GXPanel panel, int thick, int x, int y, int w, int h, int fillColor, int lineColor, int style) :  base (x, y, w, h)
		{
			p_Tag = "";
			caption = "";
			this.panel = panel;
			this.lineColor = Color.FromArgb(lineColor);
			// int.MaxValue as the fill color means no fill; the empty color then selects
			// FILLSTYLE_TRANSPARENT below.
			this.fillColor = fillColor == int.MaxValue ? Color.Empty : Color.FromArgb(fillColor);
			this.style = style;
			this.x = 0;
			this.y = 0;
			this.w = w;
			this.h = h;
			this.absx = x;
			this.absy = y;
			// These lower bounds change only the w and h passed to setShape; the fields keep the
			// values given.
			if (w < thick)
				w = thick;
			if (h < thick)
				h = thick;
			this.setFocusTraversable(false);
			this.fillStyle = (!this.fillColor.IsEmpty) ? FILLSTYLE_SOLID : FILLSTYLE_TRANSPARENT;
			// A line color of 0 leaves the background, and with it the line color, unset.
			if (lineColor != 0)
				setIBackground(lineColor);
			setIForeground(fillColor);
			if (panel != null)
			{
				setLabel();
				this.setParent((WFCPanel)panel.getIPanel().getUIPeer());
				panel.setShape(this, x, y, w, h);
			}
			if (!this.fillColor.IsEmpty)
				fireFillParentChanged();

			// STYLE_3D always uses thickness 2, whatever value is passed.
			switch (style)
			{
				case STYLE_3D:
					this.thick=2;
					break;
				case STYLE_NONE:
					this.thick = thick;
					setForeColor(new com.ms.wfc.ui.Color(this.lineColor));
					break;				
				default:
					this.thick = thick;
					break;
			}

		}


		public virtual void setCaptionFont(IFont f)
		{
			if (label != null)
				label.setIFont(f);
		}

		public virtual void setCaptionForeground(int c)
		{
			if (label != null)
				label.setIForeground(c);
		}

		public virtual void setCaptionBackground(int c)
		{
			if (label != null)
				label.setIBackground(c);
		}

		
		/// <summary>
		/// The label sits 6 pixels right of and 5 pixels above the rectangle's corner, is 22 tall,
		/// and stays hidden until setCaption gives it a non-empty caption.
		/// </summary>
		public virtual void setLabel()
		{
			int fc = getIForeground();
			if (fc == int.MaxValue)
				fc = UIFactory.getColor(15);

			label = new WFCGXLabel(panel, "", 0, fc,
				getIBackground(), UIFactory.getFont("MS Sans Serif", 0, 8), false, 0, absx + 6, absy - 5, 0, 22);
			setFontBold(1);
			label.setAutoresize(1);
			label.setVisible(false);
		}

		public virtual int getThickness()
		{
			return thick;
		}

		public virtual void  setThickness(int thick)
		{
			this.thick = thick;	
		}

		public virtual void setLineColor(int rgb)
		{
			lineColor = Color.FromArgb(rgb);
			setForeColor(new com.ms.wfc.ui.Color(Color.FromArgb(rgb)));
		}

		public override void setIForeground(int fillColor)
		{
			base.setIForeground(fillColor);
			if (label != null) label.setIForeground(fillColor);
			invalidate();	
		}

		/// <summary>
		/// The background is used as the line color and also becomes the label's foreground;
		/// setIForeground sets the label's foreground as well, so the later call decides it.
		/// </summary>
		public override void setIBackground(int rgb)
		{
			base.setIBackground(rgb);
			setLineColor(rgb);
			if (label != null) label.setIForeground(rgb);
			invalidate();
			fireFillParentChanged();
		}

		/// <summary>
		/// Unless the fill is transparent, the parent is repainted, so a parent must be set by
		/// then.
		/// </summary>
		public virtual void setFillColor(int fillColor)
		{
			this.fillColor = Color.FromArgb(fillColor);
			if (fillStyle != FILLSTYLE_TRANSPARENT)
			{
				this.fireFillParentChanged();
				getParent().repaint();
			}
		}

		public virtual void setFillstyle(int Style)
		{
			fillStyle = Style;
			invalidate();
		}

		public virtual sbyte getFillstyle()
		{
			return (sbyte) fillStyle;
		}
	
		/// <summary>
		/// A rectangle whose width or height equals its thickness, such as 100×1 with thickness 1,
		/// is drawn entirely in the line color.
		/// </summary>
		private Color getRealFillColor()
		{
			// Line of the component.
			if (h == thick || w == thick)
				return getLineColor();
			else if (fillStyle == FILLSTYLE_TRANSPARENT)
				return getBackColor();
			else
				return getFillColor();
		}

		/// <summary>
		/// Writes the default back into the field: an empty line color becomes LightGray, and
		/// STYLE_3D always gives Gray.
		/// </summary>
		public virtual Color getLineColor()
		{
			if (lineColor.IsEmpty)
				lineColor = Color.LightGray;
			if (style == STYLE_3D)
				lineColor = Color.Gray;
			return lineColor;
		}

		public virtual Color getFillColor()
		{
			return fillColor;
		}

		public virtual void setPanel(GXPanel panel)
		{
			this.panel = panel;
			if (panel != null) 
				setParent((WFCPanel)panel.getIPanel().getUIPeer());
		}

		/// <summary>
		/// Insets every side by the thickness: 100×50 with thickness 2 gives (2, 2, 96, 46).
		/// </summary>
		public virtual System.Drawing.Rectangle getAbsoluteInnerBounds()
		{
			return new System.Drawing.Rectangle(getThickness(), getThickness(), getWidth() - getThickness() * 2, getHeight() - getThickness() * 2);
		}

		public virtual System.Drawing.Rectangle getInnerBounds()
		{
			int width = getWidth();
			int height = getHeight();

			// These tests use the width and height given at construction, while the full-size case
			// reads the current size.
			if (h == 1)
				return new System.Drawing.Rectangle(x, y, width, getThickness());
			else if (w == 1)
				return new System.Drawing.Rectangle(x, y, getThickness(), h);
			else
				return new System.Drawing.Rectangle(x + thick, y + thick, width - thick * 2, height - thick * 2);
		}

		public virtual void setGXVisible(int visible)
		{
			setVisible(visible != 0 ? true:false);
			// label is set only by setLabel, so it is skipped if setLabel has never run.
			if (label != null)
				label.setGXVisible(visible);
		}

		public virtual sbyte getGXVisible()
		{
			return (sbyte) ((isVisible()) ? 1 : 0);
		}

		public virtual void setTag(String value)
		{
			p_Tag = value;
		}

		public virtual string getTag()
		{
			return p_Tag;
		}

		/// <summary>
		/// An empty caption hides the label; a non-empty one shows it only while the rectangle is
		/// visible.
		/// </summary>
		public virtual void setCaption(String value)
		{
			this.caption = value;
			if (label == null)
				return;
			if (this.caption.Equals(""))
			{
				label.setVisible(false);
				label.setCaption(caption);
			}
			else
			{
				label.setCaption(caption);	
				if (isVisible())
					label.setVisible(true);
			}
		}	

		public virtual string getCaption()
		{
			return this.caption;
		}

		public virtual void setFontBold(int value)
		{
			if (label != null)
				label.setFontBold(value);
			p_fontBold = (sbyte) value;
		}

		public virtual sbyte getFontBold()
		{
			return p_fontBold;
		}

		public virtual void setFontItalic(int value)
		{
			if (label != null)
				label.setFontItalic(value);
			p_fontItalic = (sbyte) value;
		}

		public virtual sbyte getFontItalic()
		{
			return p_fontItalic;
		}

		public virtual void setFontName(String value)
		{
			if (label != null)
				label.setFontName(value);
			p_fontName = value;
		}

		public virtual String getFontName()
		{
			return p_fontName;
		}

		public virtual void setFontSize(int value)
		{
			if (label != null)
				label.setFontSize(value);
			p_fontSize = (sbyte) value;
		}

		public virtual sbyte getFontSize()
		{
			return p_fontSize;
		}

		public virtual void setFontUnderline(int value)
		{
			if (label != null)
				label.setFontUnderline(value);
			p_fontUnderline = (sbyte) value;
		}


		public virtual sbyte getFontUnderline()
		{
			return p_fontUnderline;
		}

		public virtual void setFontStrikethru(int value)
		{
			if (label != null)
				label.setFontStrikethru(value);
			p_fontStrikethru = (sbyte) value;
		}		

		public virtual sbyte getFontStrikethru()
		{
			return p_fontStrikethru;
		}
	}
}
