/*
 * A panel component that draws one loaded image scaled to its full current size, while the owning
 * panel holds its geometry. setBitmap loads a named image through AWTUIFactory and repaints, and
 * imageUpdate repaints again as frames or the whole image arrive. drawValue paints the same image
 * onto a graphics object passed in from outside. The margin and transparency getters return fixed
 * zeros.
 */
using System.Runtime.CompilerServices;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using java.awt;
using com.elderen;
using com.elderen.uifactory.awt;
using java.awt.image;
using com.elderen.uifactory;
using com.elderen.ui;
namespace com.elderen.uifactory.awt
{
	[JavaInterfaces("1;com/elderen/uifactory/IGXImage;")]
	public class GXImage : AWTComponent, IGXImage
	{
		private Image img;
		private com.elderen.ui.GXPanel panel;
		private string p_Tag;
		private string imageFile;
		private int width;
		public GXImage(com.elderen.ui.GXPanel panel, string imageFile, int x, int y, int w, int h)
		{
			p_Tag = "";
			this.panel = panel;
			// The image is set before the component joins the panel; setShape then places it at
			// the given bounds.
			setBitmap(imageFile);
			panel.add((IComponent)this);
			panel.setShape(this, x, y, w, h);
		}
		public virtual Component getComponent()
		{
			return this;
		}
		public virtual void setStretch(sbyte value)
		{
		}
		public virtual void setBitmap(string imageFile)
		{
			// An empty name leaves img unchanged, but the name is recorded either way.
			if (StringImpl.length(imageFile) != 0)
			{
				img = AWTUIFactory.getImage(imageFile, this);
				this.repaint();
			}
			this.imageFile = imageFile;
		}
		public virtual string getBitmap()
		{
			return imageFile;
		}
		public override bool imageUpdate(Image img, int flags, int x, int y, int width, int height)
		{
			// 48 is FRAMEBITS | ALLBITS from ImageObserver, so it repaints when a frame or the
			// whole image is ready.
			if ((flags & 48) != 0)
			{
				this.repaint();
			}
			// 160 is ALLBITS | ABORT. Returning false then tells the image loader that no more
			// updates are wanted.
			return (flags & 160) == 0;
		}
		/// <summary>
		/// Calls paint directly and skips the default background clear of update.
		/// </summary>
		public override void update(Graphics g)
		{
			this.paint(g);
		}
		public override void paint(Graphics g)
		{
			if (img != null)
			{
				// Scales the image to the component's current size, filling transparent pixels
				// with the background colour.
				g.drawImage(img, 0, 0, this.getSize().width, this.getSize().height, this.getBackground(), this);
			}
		}
		public virtual void setGXVisible(int visible)
		{
			this.setVisible(visible != 0);
		}
		public virtual sbyte getGXVisible()
		{
			return (sbyte)(this.isVisible() ? 1 : 0);
		}
		public virtual void setHeight(int height)
		{
			panel.setComponentHeight(this, height);
		}
		public override int getHeight()
		{
			return panel.getComponentHeight(this);
		}
		public virtual void setLeft(int left)
		{
			panel.setComponentLeft(this, left);
		}
		public virtual int getLeft()
		{
			return panel.getComponentLeft(this);
		}
		public virtual void setTop(int top)
		{
			panel.setComponentTop(this, top);
		}
		public virtual int getTop()
		{
			return panel.getComponentTop(this);
		}
		public virtual void setWidth(int width)
		{
			panel.setComponentWidth(this, width);
		}
		public override int getWidth()
		{
			return panel.getComponentWidth(this);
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
			// The x, y, w and h arguments are not used for placement: it draws at the origin at
			// the component's own size.
			Graphics peerGraphics = (Graphics)graphics.getUIPeer();
			peerGraphics.drawImage(img, 0, 0, this.getSize().width, this.getSize().height, this.getBackground(), this);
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
		public virtual void setTransparent(int value)
		{
		}
		public virtual int getTransparent()
		{
			return 0;
		}
	}
}
