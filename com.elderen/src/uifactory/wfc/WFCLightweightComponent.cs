/*
 * A windowless component drawn inside a WFCPanel parent. It stores its own bounds, colors, font,
 * visibility and tooltip, and subclasses draw it through paint. Every change that affects
 * appearance goes through invalidateUpdate, which asks the parent to invalidate the affected area.
 * Bounds and tooltip changes are also reported through setLightweightBounds. Mouse input arrives
 * from the parent's mouse-down event and is hit-tested against the bounds. Until a parent is set
 * most changes are only stored, while setVisible, repaint and getParentIBackground require one.
 */
using System;

using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.wfc.ui;

namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCLightweightComponent.
	/// </summary>
	[JavaInterfaces(@"1;com/elderen/uifactory/IComponent;")]
	public abstract class WFCLightweightComponent : IComponent
	{
		private int x;
		private int y;
		private int height;
		private int width;
		private bool visible;
		private bool valid;
		/// <summary>
		/// Null until set, in which case getIBackground returns 0.
		/// </summary>
		private com.ms.wfc.ui.Color background;
		private com.ms.wfc.ui.Color foreground;
		private com.ms.wfc.ui.Font font;		
		private WFCPanel parent;
		/// <summary>
		/// Starts as the constructor bounds. setSize can enlarge it, and setBounds replaces it
		/// whenever the bounds change.
		/// </summary>
		private Rectangle originalArea;

		/*package*/ public java.util.Vector mouseList;
		/*package*/ public System.String tooltip;
		public abstract void paint(Graphics e);

		public WFCLightweightComponent(int x, int y, int width, int height) : base()
		{
			visible = true;
			mouseList = new java.util.Vector();
			tooltip = "";
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;					
			originalArea = new Rectangle(x, y, width, height);			
		}

		public virtual WFCPanel getParent() 
		{
			return parent;
		}

		[JavaThrownExceptions(@"1;java/lang/Exception;")]
		public virtual Rectangle getPaintRect() 
		{
			// The bounds are shifted by the parent's dx and dy and clipped at zero. For example,
			// y=5, dy=-20 and height 30 give top -15, which becomes height 15 and top 0.
			int top = y + (getParent()).dy;
			int left = x + (getParent()).dx;
			int newHeight = height;
			int newWidth = width;
			// Throws when the shifted rectangle ends above or left of zero, for example top -15
			// with height 10.
			if (top + newHeight < 0 || left + newWidth < 0) 
			{
				throw new java.lang.Exception();
			}
			if (top < 0) 
			{
				newHeight += top;
				top = 0;
			}
			if (left < 0) 
			{
				newWidth += left;
				left = 0;
			}
			return new Rectangle(left, top, newWidth, newHeight);
		}

		public virtual void setParent(WFCPanel parent) 
		{
			this.parent = parent;
			parent.add(this);
		}

		public virtual object getUIPeer() 
		{
			return this;
		}

		public virtual IComponent getIComponent() 
		{
			return this;
		}

		public virtual void setLocation(int x, int y) 
		{
			// The current size is kept.
			setBounds(x, y, width, height);
		}

		public virtual void invalidate() 
		{			
			invalidateUpdate(getBounds());
		}

		public virtual void setVisible(bool visible) 
		{	
			
			// Only an actual change reaches the parent and triggers a repaint.
			if (this.visible != visible) 
			{
				this.visible = visible;
				(	parent).setLightweightVisible(this, visible);	
				invalidateUpdate(getBounds());							
			}
		}

		public virtual void addMouseListener(IMouseListener l) 
		{
			mouseList.addElement(l);
			// The parent's mouse-down handler is attached once, for the first listener, and is
			// never removed here.
			if (mouseList.size() == 1) 
			{
				(getParent()).addOnMouseDown(new MouseEventHandler(this, "mouseClicked"));
				
			}			
		}
		public virtual void mouseClicked(Object source, com.ms.wfc.ui.MouseEvent me) 
		{					
			// Parent coordinates are compared with x and y without the dx/dy offset. The edges are
			// inclusive, so with x=10 and width 20, both 10 and 30 hit.
			if (isVisible() && me.x >= this.x && me.y >= this.y && me.x <= this.x + width && me.y <= this.y + height) 
			{
				java.util.Enumeration e = mouseList.elements();			
				while (e.hasMoreElements()) 
				{		
					((IMouseListener)e.nextElement()).mouseReleased(new WFCMouseEvent(this, me));
				}
			}
		}

		public virtual void addKeyListener(IKeyListener listener) 
		{			
		// just to have the same method signatures than IComponent has.
		}

		public virtual void setEnabled(bool enabled) 
		{			
		// just to have the same method signatures than IComponent has.
		}

		public virtual int getParentIBackground() 
		{			
			// Requires a parent that is a WFC Control.
			return ((com.ms.wfc.ui.Control)parent).getBackColor().getRGB();			
		}

		public virtual int getIBackground() 
		{
			if (background == null) 
			{
				return 0;
			}
			return background.getRGB();			
		}

		public virtual int getIForeground() 
		{
			if (foreground == null)
				return 0;
			else
				return foreground.getRGB();			
		}

		public virtual void setIBackground(int rgb) 
		{
			setBackColor(new com.ms.wfc.ui.Color(rgb));			
		}

		public virtual void fireFillParentChanged() 
		{
			if (parent != null) 
			{
				parent.fireFillParentChanged(this);
			}
		}

		public virtual void setIForeground(int rgb) 
		{
			setForeColor(new com.ms.wfc.ui.Color(rgb));			
		}

		public virtual IFont getIFont() 
		{
			// Wraps the stored font, which is null until setFont is called.
			return (WFCFont) new WFCFont(font);
		}

		public virtual void setIFont(IFont font) 
		{
			// The argument's peer must be a WFC Font.
			setFont((com.ms.wfc.ui.Font)font.getUIPeer());			
		}

		public virtual void addFocusListener(IFocusListener l) 
		{				
		// just to have the same method signatures than IComponent has.				
		}

		public virtual bool isEventSource(Object source) 
		{
			return (source == (this)) ? true : false;
		}

		public virtual bool isFocusTraversable() 
		{
			return false;
		}

		public virtual void setFocusTraversable(bool focusTraversable) 
		{	
		// just to have the same method signatures than IComponent has.		
		}

		public virtual bool isEnabled() 
		{
			return true;
		}

		public virtual bool isVisible() 
		{
			return visible;
		}

		public virtual void validate() 
		{			
			invalidate();
		}

		public virtual void requestFocus() 
		{		
		// just to have the same method signatures than IComponent has.
		}

		public virtual void repaint() 
		{			
			(parent).update();
		}

		public virtual void setSize(int width, int height) 
		{
			// originalArea only grows here, and setBounds then overwrites it if the size changed.
			if (width > originalArea.width) 
			{
				originalArea.width = width;
			}

			if (height > originalArea.height) 
			{
				originalArea.height = height;
			}

			setBounds(x, y,width, height);			
		}

		public virtual Rectangle getBounds() 
		{
			return new Rectangle(x, y, width, height);
		}

		public virtual void setBounds(int x, int y, int width, int height) 
		{			
			// Unchanged bounds cause no notification or repaint.
			if (this.x != x || this.y != y || this.width != width || this.height != height) 
			{
				Rectangle invalidArea = getBounds();
				// The union repaints both the vacated and the new area; for example, moving
				// (0,0,10,10) to (5,0,10,10) repaints (0,0,15,10).
				Rectangle repaintArea = Rectangle.union(getBounds(), new Rectangle(x, y, width, height));

				this.x = x;
				this.y = y;
				this.width = width;
				this.height = height;
				originalArea = new Rectangle(x, y, width, height);

				if (parent != null) 
				{
					// The parent gets both the old and the new bounds.
					parent.setLightweightBounds(this, invalidArea, getBounds());
				}
				invalidateUpdate(repaintArea);
			}
		}

		public virtual void setTooltip(String tooltip) 
		{
			this.tooltip = tooltip;			
			if (parent != null) 
			{
				// The bounds notification is reused with identical old and new bounds to report
				// the tooltip change.
				parent.setLightweightBounds(this, getBounds(), getBounds());
			}
		}

		public virtual System.String getTooltip() 
		{
			return tooltip;
		}

		public virtual void setLeft(int x) 
		{			
			setBounds(x, y, width, height);
		}

		public virtual void setTop(int y) 
		{			
			setBounds(x, y, width, height);
		}

		public virtual void setHeight(int height) 
		{
			setBounds(x, y, width, height);
		}

		public virtual void setWidth(int width) 
		{
			setBounds(x, y, width, height);
		}

		public virtual void setForeColor(Color color) 
		{
			// The argument must not be null. An equal color causes no repaint.
			if (!(color.Equals(foreground))) 
			{
				foreground = color;
				invalidateUpdate(getBounds());
			}
		}

		public virtual void setBackColor(Color color) 
		{
			if (!(color.Equals(background))) 
			{
				background = color;
				invalidateUpdate(getBounds());
			}
		}

		public virtual void setFont(com.ms.wfc.ui.Font font) 
		{
			// The argument must not be null. An equal font causes no repaint.
			if (!(font.Equals(this.font))) 
			{
				this.font = font;
				invalidateUpdate(getBounds());
			}
		}

		private void invalidateUpdate(Rectangle area) 
		{
			// Without a parent, the invalidation is dropped.
			if (parent != null) 
			{
				parent.invalidate(area);				
			}
		}

		public virtual int getLeft() 
		{
			return x;
		}

		public virtual int getTop() 
		{
			return y;
		}

		public virtual int getHeight() 
		{
			return height;
		}

		public virtual int getWidth() 
		{
			return width;
		}

		public virtual Color getBackColor() 
		{
			return background;
		}

		public virtual Color getForeColor() 
		{			
			return foreground;
		}

		public virtual com.ms.wfc.ui.Font getFont() 
		{			
			return font;
		}

		[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
		public new virtual object MemberwiseClone() 
		{
			ObjectImpl.clone(this);
			// The copy is shallow, so it shares the parent, the colors and the mouse listener
			// vector.
			return base.MemberwiseClone();
		}

		public override string ToString() 
		{
			return ObjectImpl.jloToString(this);
		}
    
	}
}
