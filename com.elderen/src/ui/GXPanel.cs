/*
 * Wraps a factory-supplied IPanel and forwards visibility, validation, repainting and
 * per-component geometry calls to it, while keeping a layout manager built by UIFactory for a
 * given size and installed on that panel. Besides the panel, it holds key listeners, a tab control
 * and page number, and pixels-per-inch values, none of which it forwards. The sized constructors
 * and setLayout always build the layout manager and install it on the panel together, so both stay
 * in step. The workpanel constructor also registers the workpanel as a key listener.
 */
namespace com.elderen.ui
{
	using Component = java.awt.Component;
	using Font = java.awt.Font;
	using Graphics = java.awt.Graphics;
	using Point = java.awt.Point;
	using Utilities = com.ms.vjsharp.util.Utilities;


	using ILayoutManager = com.elderen.uifactory.ILayoutManager;
	using IPanel = com.elderen.uifactory.IPanel;
	using UIFactory = com.elderen.uifactory.UIFactory;
	using IKeyListener = com.elderen.uifactory.IKeyListener;
	using IControl = com.elderen.uifactory.IControl;
	using IComponent = com.elderen.uifactory.IComponent;

	using Vector = java.util.Vector;
	using Enumeration = java.util.Enumeration;
	using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;
	public class GXPanel
	{
		// Control hosted by panel
		private ILayoutManager m_Layout; // GXLayoutManager
		/// <summary>
		/// Every forwarding method dereferences this panel, so each constructor needs a non-null
		/// container.
		/// </summary>
		private IPanel m_Panel;
		/// <summary>
		/// dispose sets this to null, after which addKeyListener and getKeyListeners throw.
		/// </summary>
		private Vector listKeyListeners = new Vector(); // event handlers
		/// <summary>
		/// Kept apart from listKeyListeners: the workpanel constructor puts the same object in
		/// both, but setKeyListener changes only this field.
		/// </summary>
		private IKeyListener keyListener;

		private int tabPage;
		private GXTabControl tabControl;

		// pixels per inch
		public int PPIX = 96;
		/// <summary>
		/// Both start at 96 and change only through setPixelsPerInch or direct assignment, since
		/// the fields are public.
		/// </summary>
		public int PPIY = 96;

		/// <summary>
		/// The x and y arguments are dropped along the constructor chain; only w and h reach the
		/// layout manager.
		/// </summary>
		public GXPanel(GXWorkpanel container, int x, int y, int w, int h)
			: this(container.getIPanel(), x, y, w, h)
		{
			addKeyListener(container);
			keyListener = container;
		}

		public GXPanel(IPanel container, int x, int y, int w, int h)
			: this(container, w, h)
		{
		}

		/// <summary>
		/// Builds a layout manager sized w by h and installs it on the container at once.
		/// </summary>
		public GXPanel(IPanel container, int w, int h)
		{
			m_Panel = container;
			m_Layout = UIFactory.getLayoutManager(m_Panel, w, h);
			m_Panel.setLayout(m_Layout);
			// No listeners inserted
		}

		/// <summary>
		/// Leaves m_Layout null, so setLayout or setSize must run before removeAllComponents.
		/// </summary>
		public GXPanel(IPanel container)
		{
			m_Panel = container;
		}

		public virtual void dispose() { listKeyListeners = null; }

		/// <summary>
		/// Resizing replaces the layout manager with a new one from UIFactory for the new size and
		/// drops the reference to the old one.
		/// </summary>
		public virtual void setSize(int w, int h)
		{
			setLayout(w, h);
		}

		public virtual void setLayout(int w, int h)
		{
			m_Layout = UIFactory.getLayoutManager(m_Panel, w, h);
			m_Panel.setLayout(m_Layout);
			// No listeners inserted
		}

		public virtual void addKeyListener(IKeyListener keyListener)
		{
			listKeyListeners.addElement(keyListener);
		}

		public virtual Enumeration getKeyListeners()
		{
			return listKeyListeners.elements();
		}

		public virtual void setTabControl(GXTabControl tabControl)
		{
			this.tabControl = tabControl;
		}

		public virtual GXTabControl getTabControl()
		{
			return this.tabControl;
		}

		public virtual void setTabPage(int tabPage)
		{
			this.tabPage = tabPage;
		}

		public virtual int getTabPage()
		{
			return this.tabPage;
		}

		public virtual IKeyListener getKeyListener()
		{
			return keyListener;
		}

		public virtual void setKeyListener(IKeyListener keyListener)
		{
			this.keyListener = keyListener;
		}

		public virtual IPanel getIPanel() { return m_Panel; }

		public virtual void invalidate()
		{
			m_Panel.invalidate();
		}

		public virtual com.elderen.uifactory.IFont getIFont()
		{
			return m_Panel.getIFont();
		}

		public virtual void validate()
		{
			m_Panel.validate();
		}

		public virtual void repaint()
		{
			m_Panel.repaint();
		}

		public virtual bool isVisible()
		{
			return m_Panel.isVisible();
		}

		public virtual void setVisible(bool t)
		{
			m_Panel.setVisible(t);
		}

		/// <summary>
		/// The panel must also implement IContainer, or the cast throws InvalidCastException.
		/// </summary>
		public virtual void add(IComponent c)
		{
			((com.elderen.uifactory.IContainer)m_Panel).add(c);
		}

		public virtual void add(IComponent comp, int x, int y, int w, int h)
		{
			((com.elderen.uifactory.IContainer)m_Panel).add(comp, x, y, w, h);
		}

		/// <summary>
		/// Clears through the layout manager rather than the panel, unlike remove below.
		/// </summary>
		public virtual void removeAllComponents()
		{
			m_Layout.removeAllComponents();
		}

		public virtual void remove(IComponent c)
		{
			m_Panel.remove(c);
		}

		public virtual void refreshFrame()
		{
		}
		/// <summary>
		/// Always validates; only a hidden panel is then repainted and shown, so a panel that is
		/// already visible gets validation alone.
		/// </summary>
		public virtual void refresh()
		{
			validate();
			if (!m_Panel.isVisible())
			{
				repaint();
				setVisible(true);
			}
		}

	   public virtual void setShape(IComponent control, int x, int y, int w, int h)
	   {
		    m_Panel.setShape(control, x, y, w, h);
	   }

		public virtual int getComponentLeft(IComponent control)
		{
			return m_Panel.getComponentLeft(control);
		}

		public virtual int getComponentTop(IComponent control)
		{
			return m_Panel.getComponentTop(control);
		}

		public virtual int getComponentWidth(IComponent control)
		{
			return m_Panel.getComponentWidth(control);
		}

		public virtual int getComponentHeight(IComponent control)
		{
			return m_Panel.getComponentHeight(control);
		}

		public virtual void setLocation(IComponent comp, int x, int y)
		{
			m_Panel.setLocation(comp, x, y);
		}

		public virtual void setComponentLeft(IComponent comp, int x)
		{
			m_Panel.setComponentLeft(comp, x);
		}

		public virtual void setComponentTop(IComponent comp, int y)
		{
			m_Panel.setComponentTop(comp, y);
		}

		public virtual void setComponentWidth (IComponent comp, int width)
		{
			m_Panel.setComponentWidth(comp, width);
		}

		public virtual void setComponentHeight(IComponent comp, int height)
		{
			m_Panel.setComponentHeight(comp, height);
		}

		public virtual void refreshResizeComponent()
		{
			m_Panel.refreshResizeComponent();
		}

		public virtual void setPixelsPerInch(int PPIX, int PPIY)
		{
			this.PPIX = PPIX;
			this.PPIY = PPIY;
		}

		public virtual int getPixelsPerInchX()
		{
			return PPIX;
		}

		public virtual int getPixelsPerInchY()
		{
			return PPIY;
		}

		/// <summary>
		/// base.MemberwiseClone makes a shallow copy, so the clone shares m_Panel, m_Layout, the
		/// listener Vector and the tab control with the original.
		/// </summary>
		public new virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
