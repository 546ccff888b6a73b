/*
 * Image cell for the grid, holding an image, colours, a font and a tag. When painted as a control
 * it draws the image over its whole client area; when a grid cell is rendered, drawValue draws it
 * into the given rectangle. Most of the focus, listener and enabling methods do nothing, and
 * isVisible and isEnabled report true.
 */
using System;

namespace com.elderen.uifactory.wfc
{
	using com.elderen.ui;
	using com.ms.vjsharp.cor;
	using com.ms.wfc.ui;
	[JavaInterfaces("1;com/elderen/uifactory/ISubfileImage;")]
	public class WFCSubfileImage : Control, ISubfileImage
	{
		private int background;
		private int foreground;
		private IFont font;
		private Image img;
		private string p_Tag;
		private string imageFile;
		private int width;
		public WFCSubfileImage()
		{
			// Both colours start at Int32.MaxValue; getParentIBackground returns this same
			// background value.
			this.background = System.Int32.MaxValue;
			this.foreground = System.Int32.MaxValue;
			this.font = new WFCFont(new Font("Arial", 10));
			p_Tag = "";
		}

		public virtual void setFocusTraversable(bool focusTraversable)
		{
		}

		public override void onPaint(PaintEvent e)
		{
			if (img != null)
				e.graphics.drawImage(img, new Rectangle(0, 0, getWidth(), getHeight()), true);
			else
				base.onPaint(e);
		}

		public virtual void setBitmap(string imageFile)
		{
			// The image is reloaded only for a non-empty name that differs from the last one, at
			// the control's size at that moment. An empty name keeps the previous image but is
			// still stored.
			if (imageFile.Length != 0 && !imageFile.Equals(this.imageFile))
			{
				img = WFCUIFactory.getImage(imageFile, getWidth(), getHeight());
			}
			this.imageFile = imageFile;
		}

		public virtual string getBitmap()
		{
			return imageFile;
		}

		public virtual object getUIPeer()
		{
			return this;
		}

		public virtual void validate()
		{
		}

		public virtual void repaint()
		{
		}

		public virtual int getIForeground()
		{
			return foreground;
		}

		public virtual void setIForeground(int rgb)
		{
			foreground = rgb;
		}

		public virtual void setIFont(IFont font)
		{
			this.font = font;
		}

		public virtual IFont getIFont()
		{
			return font;
		}

		public virtual int getIBackground()
		{
			return background;
		}

		public virtual void setIBackground(int rgb)
		{
			background = rgb;
		}

		public virtual void addKeyListener(IKeyListener listener)
		{
		}

		public override void setEnabled(bool enabled)
		{
		}

		public virtual bool isEventSource(object source)
		{
			return source == this;
		}

		public virtual void requestFocus()
		{
		}

		public virtual bool isFocusTraversable()
		{
			return false;
		}

		public virtual bool isVisible()
		{
			return true;
		}

		public virtual bool isEnabled()
		{
			return true;
		}

		public virtual int getParentIBackground()
		{
			return background;
		}

		public virtual void addFocusListener(IFocusListener l)
		{
		}

		public virtual void setGXVisible(int visible)
		{
			// Any nonzero value shows the control.
			setVisible(visible != 0);
		}

		public virtual sbyte getGXVisible()
		{
			// Goes through the isVisible override above, which returns true, so the result is 1.
			return isVisible() ? (sbyte) 1 : (sbyte) 0;
		}

		public virtual void addMouseListener(IMouseListener l)
		{
		}

		public virtual void setTag(string value)
		{
			p_Tag = value;
		}

		public virtual string getTag()
		{
			return p_Tag;
		}

		public virtual void drawValue(IGraphics graphics, int x, int y, int w, int h)
		{
			// Draws nothing until an image is loaded; otherwise the image goes into the w by h
			// rectangle at x, y.
			if (img == null)
				return;
			Graphics g = (Graphics) graphics.getUIPeer();
			g.drawImage(img, new Rectangle(x, y, w, h), true);
		}

		public virtual int getTopMargin()
		{
			return 0;
		}

		public virtual int getBottomMargin()
		{
			return 0;
		}

		public virtual int getLeftMargin()
		{
			return 0;
		}

		public virtual void setColWidth(int width)
		{
			this.width = width;
		}

		public virtual void parentUpdate()
		{
		}

		public override object MemberwiseClone()
		{
			return (WFCSubfileImage) base.MemberwiseClone();
		}
	}
}
