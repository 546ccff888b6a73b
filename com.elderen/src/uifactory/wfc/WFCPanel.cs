/*
 * Hosts two kinds of children on a scrollable panel: native controls, which are added to the base
 * panel and also recorded in a separate container, and lightweight components, which the panel
 * keeps in a vector and draws itself in its paint handler. A region built as the union of
 * lightweight bounds gives a quick first test for hit lookups and mouse tracking. Mouse moves find
 * the visible tooltip-capable lightweight part under the pointer and hand its tooltip to the
 * owning frame. Changes to lightweight bounds or visibility replay the last pointer position
 * through the same move handler, so the tooltip follows. Background changes are passed on to
 * registered fill-parent listeners.
 */
using System;
using com.ms.wfc.app;
using com.ms.wfc.data;
using com.ms.wfc.html;
using com.ms.wfc.ui;
using com.ms.wfc.core;
using Object = System.Object;
using util = com.ms.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.elderen.uifactory.wfc
{
	public class WFCPanel : ScrollPanel, IPanel
	{
		/// <summary>
		/// Lightweight children in insertion order; painting and click dispatch walk it from the
		/// end, while lookups walk it from the start.
		/// </summary>
		private java.util.Vector lightweightComponents = new java.util.Vector();
		/// <summary>
		/// Holds only native controls; getContainer returns it, so lightweight parts never appear
		/// there.
		/// </summary>
		private Container container = new Container();
		private bool isMainPanel=false;
		private bool focusTraversable=false;
		private WFCFocusListener FocusListener=null;
		/// <summary>
		/// Bounds of the lightweight part the pointer is over; (-1,-1,-1,-1) marks no current part,
		/// and mouseMove returns early while the pointer stays inside these bounds.
		/// </summary>
		private Rectangle currentLightweightRegion = new Rectangle(-1, -1, -1, -1);
		private WFCLightweightComponent currentLightweightComponent=null;
		/// <summary>
		/// Union of lightweight bounds, grown by add and rebuilt by setLightweightBounds; only used
		/// as a first test before scanning the vector.
		/// </summary>
		private Region unionLightweightRegion = new Region();
		/// <summary>
		/// Last pointer position, kept so setLightweightBounds and setLightweightVisible can run
		/// mouseMove again; -1 until the first move.
		/// </summary>
		private int mouseX=-1;
		private int mouseY=-1;
		private WFCMouseListener mouseListener=null;
		private WFCKeyListener KeyListener=null;
		/// <summary>
		/// Created on first registration; while null, fireFillParentChanged does nothing.
		/// </summary>
		public java.util.Vector fillParentListener;

		public WFCPanel()
		{
			// Handlers are bound by method name, so paintEvent and mouseMove must keep these names
			// and signatures.
			addOnPaint(new PaintEventHandler(this, "paintEvent"));
			addOnMouseMove(new MouseEventHandler(this, "mouseMove"  ));
		}

		public virtual void  setMainPanel(bool mainPanel)
		{
			this.isMainPanel = mainPanel;
		}

		public virtual bool getMainPanel()
		{
			return isMainPanel;
		}

		public virtual bool isEventSource(Object source)
		{
			return (source == this)?true:false;
		}

		public virtual bool isManagingFocus()
		{
			return true;
		}

		public virtual void  validateParent()
		{
			getParent().invalidate();
		}

		/// <summary>
		/// Adds first and sets bounds afterwards, so a lightweight part enters the union region
		/// with whatever bounds it had before this call.
		/// </summary>
		public virtual void  add(IComponent comp, int x, int y, int w, int h)
		{
			add(comp);
			// Any peer that is not a Control is cast to WFCLightweightComponent; another peer type
			// would throw here.
			Object obj = comp.getUIPeer();
			if (obj is Control)
				((Control)obj).setBounds(x, y, w, h);
			else
				((WFCLightweightComponent)obj).setBounds(x, y, w, h);
		}

		public virtual void  setShape(IComponent c, int x, int y, int width, int height)
		{
			c.setBounds(x, y, width, height);
		}
		public virtual void  add(WFCLightweightComponent c)
		{
			lightweightComponents.addElement(c);
			unionLightweightRegion = unionLightweightRegion.orWith(Region.createRectangular(c.getBounds()));
		}

		/// <summary>
		/// Returns the first part in vector order whose bounds contain p, visible or not; null when
		/// p is outside the union region or no part matches.
		/// </summary>
		public virtual WFCLightweightComponent getComponentAt(Point p)
		{
			if (unionLightweightRegion.contains(p))
			{
				java.util.Enumeration en = lightweightComponents.elements();
				while (en.hasMoreElements())
				{
					WFCLightweightComponent lcomps = (WFCLightweightComponent) en.nextElement();
					if (lcomps.getBounds().contains(p))
						return lcomps;
				}
			}
			return null;
		}

		public override com.ms.wfc.core.IContainer getContainer()
		{
			return container;
		}

		/// <summary>
		/// Lightweight parts go only into the vector and region; anything else must have a Control
		/// peer, which is added both to the base panel and to the separate container.
		/// </summary>
		public virtual IComponent add(IComponent c)
		{
			if (c is WFCLightweightComponent)
				add((WFCLightweightComponent) c);
			else
			{
				base.add((Control) c.getUIPeer());
				container.add(((Control)c.getUIPeer()));
			}
			return c;
		}

		/// <summary>
		/// The location string is ignored.
		/// </summary>
		public virtual IComponent add(IComponent c, String loc)
		{
			return add(c);
		}

		public virtual void  remove(IComponent c)
		{
			// Lightweight parts, which setParent and their constructors both add, leave the vector;
			// the region may stay wider, as it is only a first test.
			if (c is WFCLightweightComponent)
			{
				// removeElement drops one occurrence per call, so the loop repeats until every
				// copy is gone.
				while (lightweightComponents.removeElement(c))
				{
				}
				// Invalidates so the area of the removed part is painted again.
				invalidate();
			}
			else
				base.remove((Control) c.getUIPeer());
		}

		/// <summary>
		/// Layout managers are ignored; children are placed only by explicit bounds.
		/// </summary>
		public virtual void  setLayout(ILayoutManager l)
		{
		}

		public virtual Object getUIPeer()
		{
			return this;
		}

		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}

		
		public virtual void  setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
			this.setTabStop(focusTraversable);
		}

		/// <summary>
		/// With no parent, Int32.MaxValue is returned instead of an RGB value.
		/// </summary>
		public virtual int getParentIBackground()
		{
			if (this.getParent() != null)
				return this.getParent().getBackColor().getRGB();
			else
				return System.Int32.MaxValue;
		}

		public virtual int getIBackground()
		{
			return this.getBackColor().getRGB();
		}

		public virtual int getIForeground()
		{
			return this.getForeColor().getRGB();
		}

		/// <summary>
		/// Listeners are told after the new colour is set, with this panel as the changed
		/// component.
		/// </summary>
		public virtual void  setIBackground(int rgb)
		{
			this.setBackColor(new Color(rgb));
            fireFillParentChanged(this);
		}

		public virtual void  setIForeground(int rgb)
		{
			this.setForeColor(new Color(rgb));
		}

		public virtual IFont getIFont()
		{
			return new WFCFont(this.getFont());
		}

		public virtual void  setIFont(IFont f)
		{
			this.setFont((Font) f.getUIPeer());
		}

		public virtual void  setLocation(IComponent comp, int x, int y)
		{
			((Control) comp.getUIPeer()).setLocation(x, y);
		}

		/// <summary>
		/// Each setter dispatches on the peer type as add does, then calls refreshResizeComponent,
		/// which is empty here; setComponentHeight does not make that call.
		/// </summary>
		public virtual void  setComponentLeft(IComponent comp, int x)
		{
			Object obj = comp.getUIPeer();
			if (obj is Control)
				((Control)obj).setLeft(x);
			else
				((WFCLightweightComponent)obj).setLeft(x);
			refreshResizeComponent();
		}

		public virtual void  setComponentTop(IComponent comp, int y)
		{
			Object obj = comp.getUIPeer();
			if (obj is Control)
				((Control)obj).setTop(y);
			else
				((WFCLightweightComponent)obj).setTop(y);
			refreshResizeComponent();
		}

		public virtual void  setComponentWidth(IComponent comp, int width)
		{
			Object obj = comp.getUIPeer();
			if (obj is Control)
				((Control)obj).setWidth(width);
			else
				((WFCLightweightComponent)obj).setWidth(width);
			refreshResizeComponent();
		}

		public virtual void  setComponentHeight(IComponent comp, int height)
		{
			Object obj = comp.getUIPeer();
			if (obj is Control)
				((Control)obj).setHeight(height);
			else
				((WFCLightweightComponent)obj).setHeight(height);
		}

		/// <summary>
		/// These getters cast the peer to Control and have no lightweight branch.
		/// </summary>
		public virtual int getComponentLeft(IComponent comp)
		{
			return ((Control) comp.getUIPeer()).getLeft();
		}

		public virtual int getComponentTop(IComponent comp)
		{
			return ((Control) comp.getUIPeer()).getTop();
		}

		public virtual int getComponentWidth(IComponent comp)
		{
			return ((Control) comp.getUIPeer()).getWidth();
		}

		public virtual int getComponentHeight(IComponent comp)
		{
			return ((Control) comp.getUIPeer()).getHeight();
		}

		public virtual void  refreshResizeComponent()
		{
		}

		
		/// <summary>
		/// Listener wrappers are created on the first add or remove and bound to this panel.
		/// </summary>
		private WFCFocusListener getFocusListener()
		{
			if (FocusListener == null)
				FocusListener = new WFCFocusListener(this);
			return FocusListener;
		}
		public virtual void  removeFocusListener(IFocusListener l)
		{
			getFocusListener().removeListener(l);
		}

		public virtual void  addFocusListener(IFocusListener l)
		{
			getFocusListener().addListener(l);
		}

		public virtual void  requestFocus()
		{
			focus();
		}

		public virtual bool isEnabled()
		{
			return getEnabled();
		}

		public virtual bool isVisible()
		{
			return this.getVisible();
		}
		
		public virtual void  validate()
		{
			invalidate();
		}

		/// <summary>
		/// Invalidates, reorders, then updates, so the invalidated area is painted straight away.
		/// </summary>
		public virtual void  repaint()
		{
			invalidate();
			updateZOrder();
			update();
		}
		
		/// <summary>
		/// Returns early while the pointer stays in the current part's bounds and that part is
		/// visible; outside the union region it clears the current part and the frame's tooltip;
		/// otherwise it picks the part under the pointer and either clears the tooltip or records
		/// the part's bounds and shows its tooltip. Example: part A has bounds (0,0,10,10); a move
		/// from (5,5) to (50,50), outside every part, fails both tests, clears A and resets the
		/// bounds to -1.
		/// </summary>
		private void mouseMove(Object sender, MouseEvent evt)
		{
			mouseX = evt.x;
			mouseY = evt.y;
			if ((currentLightweightRegion.contains(mouseX, mouseY)) && (currentLightweightComponent.isVisible()))
				return ;
			if (unionLightweightRegion.contains(mouseX, mouseY))
				currentLightweightComponent = seekLightweightAtPos(mouseX, mouseY);
			else
			{
				if (currentLightweightComponent != null)
				{
					currentLightweightComponent = null;
					currentLightweightRegion.setBounds(-1, -1, -1, -1);
					((WFCFrame) getForm()).getLightweightTooltip().removeAll();
				}
				return ;
			}
			if (currentLightweightComponent == null)
			{
				currentLightweightRegion.setBounds(- 1, - 1, - 1, - 1);
				// Unlike the branch above, this one checks the form before casting it.
				if (getForm() != null && getForm() is WFCFrame)
					((WFCFrame) getForm()).getLightweightTooltip().removeAll();
			}
			else
			{
				currentLightweightRegion.setBounds(currentLightweightComponent.getBounds());
				this.setTooltip(((ITooltipable) currentLightweightComponent).getTooltip());
			}
		}

		private void  setTooltip(String tooltip)
		{
			((WFCFrame) getForm()).setLightweightTooltip(this, tooltip);
		}
		
		/// <summary>
		/// Only visible parts that implement ITooltipable qualify and the first match in vector
		/// order wins, which is what lets mouseMove cast the result to ITooltipable.
		/// </summary>
		private WFCLightweightComponent seekLightweightAtPos(int x, int y)
		{
			java.util.Enumeration en = lightweightComponents.elements();
			while (en.hasMoreElements())
			{
				WFCLightweightComponent lcomps = (WFCLightweightComponent) en.nextElement();
				if ((lcomps.isVisible()) && (lcomps is ITooltipable) && (lcomps.getBounds().contains(x, y)))
					return lcomps;
			}
			return null;
		}
		
		public virtual void  setLightweightBounds(WFCLightweightComponent c, Rectangle oldBoundsm, Rectangle bounds)
		{
			// The region is rebuilt from scratch from the bounds of every part.
			unionLightweightRegion = new Region();
			java.util.Enumeration en = lightweightComponents.elements();
			while (en.hasMoreElements())
			{
				WFCLightweightComponent lcomps = (WFCLightweightComponent) en.nextElement();
				unionLightweightRegion = unionLightweightRegion.orWith(Region.createRectangular(lcomps.getBounds()));
			}
			// Replays the last pointer position so the current part and tooltip match the rebuilt
			// region.
			mouseMove(this, new MouseEvent(0, 0, mouseX, mouseY, 0));
		}
		
		public virtual void  setLightweightVisible(WFCLightweightComponent c, bool visible)
		{
			mouseMove(this, new MouseEvent(0, 0, mouseX, mouseY, 0));
		}
		
		private WFCMouseListener getMouseListener()
		{
			if (mouseListener == null)
				mouseListener = new WFCMouseListener(this);
			return mouseListener;
		}

		public virtual void  removeMouseListener(IMouseListener l)
		{
			getMouseListener().removeListener(l);
		}

		public virtual void  addMouseListener(IMouseListener l)
		{
			getMouseListener().addListener(l);
		}

		/// <summary>
		/// Every visible lightweight part receives the click, from last added to first, wherever
		/// the pointer is.
		/// </summary>
		public virtual void  clickOnMouseListener(Object o, MouseEvent e)
		{
			for (int i = lightweightComponents.size() - 1; i >= 0; i--)
			{
				WFCLightweightComponent lw = (WFCLightweightComponent) lightweightComponents.elementAt(i);
				if (lw.isVisible())
					lw.mouseClicked(o, e);
			}
		}
		private WFCKeyListener getKeyListener()
		{
			if (KeyListener == null)
				KeyListener = new WFCKeyListener(this);
			return KeyListener;
		}
		public virtual void  removeKeyListener(IKeyListener l)
		{
			getKeyListener().removeListener(l);
		}

		public virtual void  addKeyListener(IKeyListener l)
		{
			getKeyListener().addListener(l);
		}

		private void  paintEvent(Object sender, PaintEvent @event)
		{
			if (!isVisible())
				return ;
			// Paints from the end of the vector to the start, so parts added earlier are drawn
			// last and end up on top.
			for (int i = lightweightComponents.size() - 1; i >= 0; i--)
			{
				WFCLightweightComponent comp = (WFCLightweightComponent) lightweightComponents.elementAt(i);
				if (comp.isVisible())
					comp.paint(@event.graphics);
			}
		}

		public virtual void  setWaitCursor()
		{
			setCursor(Cursor.WAIT);
		}

		public virtual void  setNormalCursor()
		{
			setCursor(Cursor.DEFAULT);
		}

		/// <summary>
		/// A listener already present is not added again.
		/// </summary>
		public virtual void  addFillParentListener(IComponent listener)
		{
			if (fillParentListener == null)
				fillParentListener = new java.util.Vector();
			if (!fillParentListener.contains(listener))
				fillParentListener.addElement(listener);
		}

		public virtual void  removeFillParentListener(IComponent listener)
		{
			if (fillParentListener != null)
				fillParentListener.removeElement(listener);
		}

		/// <summary>
		/// Each registered listener is cast to IFillParent, so every one must implement it.
		/// </summary>
		public virtual void  fireFillParentChanged(IComponent component)
		{
			if (fillParentListener != null)
			{
				java.util.Enumeration els = fillParentListener.elements();
				while (els.hasMoreElements())
				{
					((IFillParent) els.nextElement()).fillParentChanged(component);
                }
            }
        }
	}
}
