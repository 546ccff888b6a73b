namespace com.elderen.uifactory.awt
{

	using com.elderen.uifactory;
	using DialogLayout = com.elderen.ui.DialogLayout;

	public class AWTPanel : java.awt.Panel, IPanel
	{
		private DialogLayout m_Layout;


		private bool focusTraversable;
		private IFont font;
		private bool isMainPanel;

		private AWTFocusListener FocusListener;
		private AWTKeyListener KeyListener;
		private AWTMouseListener MouseListener;

		/// <summary>
		/// The constructor installs a BorderLayout through the plain AWT overload, which leaves
		/// m_Layout null. Any method that uses m_Layout therefore needs setLayout(ILayoutManager)
		/// to have been called first.
		/// </summary>
		public AWTPanel() : base()
		{
			focusTraversable = true;
			isMainPanel = false;
			setLayout(new java.awt.BorderLayout());
		}

		public virtual void setMainPanel(bool mainPanel)
		{
			isMainPanel = mainPanel;
		}

		public virtual bool getMainPanel()
		{
			return isMainPanel;
		}

		public override void setBounds(int x, int y, int w, int h)
		{
			base.setBounds(x, y, w, h);		
		}

		/// <summary>
		/// The maximum, preferred and minimum sizes all return the current size. A parent layout
		/// therefore keeps the panel at whatever size it was last given.
		/// </summary>
		public override java.awt.Dimension getMaximumSize()
		{
			return getSize();
		}

		public override java.awt.Dimension getPreferredSize()
		{
			return getSize();
		}

		public override java.awt.Dimension getMinimumSize()
		{
			return getSize();
		}

		public virtual bool isEventSource(object source)
		{
			return source == this ? true : false;
		}

		public virtual void validateParent()
		{
			getParent().validate();
		}

		public virtual IComponent add(IComponent c)
		{
			add((java.awt.Component)c.getUIPeer());
			return c;
		}

		public virtual IComponent add(IComponent c, string loc)
		{
			add((java.awt.Component)c.getUIPeer(), loc);
			return c;
		}

		public virtual void remove(IComponent c)
		{
			remove((java.awt.Component)c.getUIPeer());
		}

		/// <summary>
		/// The layout must be both an AWT LayoutManager and a DialogLayout, because it is cast to
		/// each type.
		/// </summary>
		public virtual void setLayout(ILayoutManager layout)
		{
			setLayout((java.awt.LayoutManager)layout);
			m_Layout = (DialogLayout)layout;
		}

		public virtual object getUIPeer()
		{
			return this;
		}

		public override bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public virtual void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		/// <summary>
		/// With no parent, this returns the fixed value 0x7fffffff instead of a parent color.
		/// </summary>
		public virtual int getParentIBackground()
		{
			if (getParent() != null)
				return getParent().getBackground().getRGB();
			else
				return 0x7fffffff;
		}

		public virtual int getIBackground()
		{
			return getBackground().getRGB();
		}

		public virtual int getIForeground()
		{
			return getForeground().getRGB();
		}

		public virtual void setIBackground(int c)
		{
			setBackground(new java.awt.Color(c));
		}

		public virtual void setIForeground(int c)
		{
			setForeground(new java.awt.Color(c));
		}

		public virtual IFont getIFont()
		{
			return font;
		}

		public virtual void setIFont(IFont f)
		{
			font = f;
			setFont((java.awt.Font)f.getUIPeer());
		}

		/// <summary>
		/// Radio buttons report their own left edge. Every other control is looked up in the
		/// DialogLayout by the control object itself and reads the x of its stored shape. The three
		/// getters that follow use the same scheme for y, width and height.
		/// </summary>
		public virtual int getComponentLeft(IComponent control)
		{
			if (control is GXRadioButton)
				return ((GXRadioButton)control).getLeft();
			else
				return m_Layout.getShape((java.awt.Component)control).x;
		}

		public virtual int getComponentTop(IComponent control)
		{
			if (control is GXRadioButton)
				return ((GXRadioButton)control).getTop();
			else
				return m_Layout.getShape((java.awt.Component)control).y;
		}


		public virtual int getComponentWidth(IComponent control)
		{
			if (control is GXRadioButton)
				return ((GXRadioButton)control).getWidth();
			else
				return m_Layout.getShape((java.awt.Component)control).width;
		}

		public virtual int getComponentHeight(IComponent control)
		{
			if (control is GXRadioButton)
				return ((GXRadioButton)control).getHeight();
			else
				return m_Layout.getShape((java.awt.Component)control).height;
		}

		public virtual void setLocation(IComponent comp, int x, int y)
		{
			m_Layout.setLocation((java.awt.Component)comp.getUIPeer(), x, y);
		}

		/// <summary>
		/// For layout-managed components, this reads the stored shape, changes only x and writes
		/// the rectangle back, so the other three values are kept. Radio buttons are moved
		/// directly. Either way the panel is then relaid out and repainted. For example, a shape of
		/// (10,20,80,25) with x set to 40 becomes (40,20,80,25).
		/// </summary>
		public virtual void setComponentLeft(IComponent comp, int x)
		{
			if (comp is IGXRadioButton)
				((IGXRadioButton)comp).setLeft(x);
			else
			{
				java.awt.Rectangle Shape = m_Layout.getGXShape((java.awt.Component)comp.getUIPeer());
				Shape.x = x;
				m_Layout.setShape((java.awt.Component)comp.getUIPeer(), Shape);
			}
			refreshResizeComponent();
		}

		public virtual void setComponentTop(IComponent comp, int y)
		{
			if (comp is IGXRadioButton)
				((IGXRadioButton)comp).setTop(y);
			else
			{
				java.awt.Rectangle Shape = m_Layout.getGXShape((java.awt.Component)comp.getUIPeer());
				Shape.y = y;
				m_Layout.setShape((java.awt.Component)comp.getUIPeer(), Shape);
			}
			refreshResizeComponent();
		}

		public virtual void setComponentWidth(IComponent comp, int width)
		{
			if (comp is IGXRadioButton)
				((IGXRadioButton)comp).setWidth(width);
			else
			{
				java.awt.Rectangle Shape = m_Layout.getGXShape((java.awt.Component)comp.getUIPeer());
				Shape.width = width;
				m_Layout.setShape((java.awt.Component)comp.getUIPeer(), Shape);
			}
			refreshResizeComponent();
		}

		public virtual void setComponentHeight(IComponent comp, int height)
		{
			if (comp is IGXRadioButton)
				((IGXRadioButton)comp).setHeight(height);
			else
			{
				java.awt.Rectangle Shape = m_Layout.getGXShape((java.awt.Component)comp.getUIPeer());
				Shape.height = height;
				m_Layout.setShape((java.awt.Component)comp.getUIPeer(), Shape);
			}
			refreshResizeComponent();
		}

		/// <summary>
		/// invalidate marks the layout as stale, validate reruns the DialogLayout against the
		/// updated shapes, and repaint shows the result.
		/// </summary>
		public virtual void refreshResizeComponent()
		{
			invalidate();
			validate();
			repaint();
		}

		public virtual void setShape(IComponent control, int x, int y, int w, int h)
		{
			m_Layout.setShape((java.awt.Component)control.getUIPeer(), x, y, w, h);
		}

		/// <summary>
		/// The adapter is built on first access by either add or remove. Later calls reuse the same
		/// instance.
		/// </summary>
		private AWTFocusListener getFocusListener()
		{
			if (FocusListener == null)
			{
				FocusListener = new AWTFocusListener(this);
			}
			return FocusListener;
		}

		public virtual void removeFocusListener(IFocusListener l)
		{
			AWTPanel comp = this;
			comp.getFocusListener().removeListener(l);
		}

		public virtual void addFocusListener(IFocusListener l)
		{
			AWTPanel comp = this;
			comp.getFocusListener().addListener(l);
		}

		private AWTKeyListener getKeyListener()
		{
			if (KeyListener == null)
			{
				KeyListener = new AWTKeyListener(this);
			}
			return KeyListener;
		}

		public virtual void removeKeyListener(IKeyListener l)
		{
			AWTPanel comp = this;
			comp.getKeyListener().removeListener(l);
		}

		public virtual void addKeyListener(IKeyListener l)
		{
			AWTPanel comp = this;
			comp.getKeyListener().addListener(l);
		}

		/// <summary>
		/// The peer is added to the container first, and its shape is then recorded in the
		/// DialogLayout at the given coordinates.
		/// </summary>
		public virtual void add(IComponent comp, int x, int y, int w, int h)
		{
			add((java.awt.Component)comp.getUIPeer());
			m_Layout.setShape((java.awt.Component)comp.getUIPeer(), x, y, w, h);
		}

		/// <summary>
		/// The mouse adapter is created lazily, like the focus and key adapters. Constructing it
		/// registers it on this panel.
		/// </summary>
		private AWTMouseListener getMouseListener()
		{
			if (MouseListener == null)
			{
				MouseListener = new AWTMouseListener(this);
			}
			return MouseListener;
		}

		public virtual void removeMouseListener(IMouseListener l)
		{
			AWTPanel comp = this;
			comp.getMouseListener().removeListener(l);
		}

		public virtual void addMouseListener(IMouseListener l)
		{
			AWTPanel comp = this;
			comp.getMouseListener().addListener(l);
		}

		public virtual void setWaitCursor()
		{
			setCursor(java.awt.Cursor.getPredefinedCursor(java.awt.Cursor.WAIT_CURSOR));
		}
		public virtual void setNormalCursor()
		{
			setCursor(java.awt.Cursor.getPredefinedCursor(java.awt.Cursor.DEFAULT_CURSOR));
		}
		public override int getHeight()
		{
			return getSize().height;
		}
		public override int getWidth()
		{
			return getSize().width;
		}
		public override object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

	}
}
