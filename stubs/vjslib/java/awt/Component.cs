// Stand-in for the Java-on-.NET class library: java.awt.Component, shown by a Windows Forms control (its peer).
namespace java.awt
{
	using System.Collections.Generic;
	using java.awt.@event;
	using java.awt.image;
	using Forms = System.Windows.Forms;

	/// <summary>
	/// Every component owns one Windows Forms control, made when it is constructed; bounds,
	/// colours, font, cursor and visibility are handed on to it, and its key, mouse and focus
	/// events come back as AWT events to the listeners. A plain component (and a canvas or panel)
	/// gets a control that paints by calling paint(Graphics).
	/// </summary>
	public class Component : ImageObserver, MenuContainer
	{
		internal static readonly Font DEFAULT_FONT = new Font("Dialog", Font.PLAIN, 12);
		private static readonly object treeLock = new object();
		private static int counter;

		internal readonly Forms.Control control;
		internal Container parent;
		internal int x, y, width, height;
		internal bool visible = true;
		internal bool valid;
		private bool enabled = true;
		private Color foreground, background;
		private Font font;
		private Cursor cursor;
		private string name;
		private readonly List<KeyListener> keyListeners = new List<KeyListener>();
		private readonly List<MouseListener> mouseListeners = new List<MouseListener>();
		private readonly List<MouseMotionListener> motionListeners = new List<MouseMotionListener>();
		private readonly List<FocusListener> focusListeners = new List<FocusListener>();
		private bool dragging;
		private bool newEventsOnly;

		protected Component()
			: this(new PeerControl())
		{
		}

		internal Component(Forms.Control control)
		{
			this.control = control;
			IPeer peer = control as IPeer;
			if (peer != null) peer.Owner = this;
			control.KeyDown += (s, e) => dispatchKey(KeyEvent.KEY_PRESSED, e.KeyCode, e.Modifiers, KeyEvent.CHAR_UNDEFINED, e);
			control.KeyUp += (s, e) => dispatchKey(KeyEvent.KEY_RELEASED, e.KeyCode, e.Modifiers, KeyEvent.CHAR_UNDEFINED, e);
			control.KeyPress += (s, e) => dispatchTyped(e);
			control.MouseDown += (s, e) => dispatchMouse(MouseEvent.MOUSE_PRESSED, e);
			control.MouseUp += (s, e) => dispatchMouse(MouseEvent.MOUSE_RELEASED, e);
			control.MouseClick += (s, e) => dispatchMouse(MouseEvent.MOUSE_CLICKED, e);
			control.MouseDoubleClick += (s, e) => dispatchMouse(MouseEvent.MOUSE_CLICKED, e);
			control.MouseEnter += (s, e) => dispatchMouse(MouseEvent.MOUSE_ENTERED, null);
			control.MouseLeave += (s, e) => dispatchMouse(MouseEvent.MOUSE_EXITED, null);
			control.MouseMove += (s, e) => dispatchMouse(dragging ? MouseEvent.MOUSE_DRAGGED : MouseEvent.MOUSE_MOVED, e);
			control.GotFocus += (s, e) => dispatchFocus(FocusEvent.FOCUS_GAINED);
			control.LostFocus += (s, e) => dispatchFocus(FocusEvent.FOCUS_LOST);
		}

		/// <summary>
		/// The Windows Forms keys whose codes differ from Java's virtual keys.
		/// </summary>
		internal static int toVirtualKey(Forms.Keys key)
		{
			switch (key)
			{
				case Forms.Keys.Return: return KeyEvent.VK_ENTER;
				case Forms.Keys.Delete: return KeyEvent.VK_DELETE;
				case Forms.Keys.Insert: return KeyEvent.VK_INSERT;
				// Only these three keys are mapped. Other keys whose codes differ, such as the
				// comma (Windows 188, Java VK_COMMA 44), keep their Windows code.
				default: return (int)key & 0xFFFF;
			}
		}

		internal static int toModifiers(Forms.Keys modifiers)
		{
			return ((modifiers & Forms.Keys.Shift) != 0 ? InputEvent.SHIFT_MASK : 0)
				| ((modifiers & Forms.Keys.Control) != 0 ? InputEvent.CTRL_MASK : 0)
				| ((modifiers & Forms.Keys.Alt) != 0 ? InputEvent.ALT_MASK : 0);
		}

		private static long now()
		{
			return (System.DateTime.UtcNow.Ticks - 621355968000000000L) / 10000;
		}

		private void dispatchKey(int id, Forms.Keys key, Forms.Keys modifiers, char ch, Forms.KeyEventArgs args)
		{
			if (!enabled) return;
			KeyEvent e = new KeyEvent(this, id, now(), toModifiers(modifiers), toVirtualKey(key), ch);
			foreach (KeyListener l in keyListeners.ToArray())
			{
				if (id == KeyEvent.KEY_PRESSED) l.keyPressed(e);
				else l.keyReleased(e);
			}
			if (e.isConsumed()) args.Handled = true;
		}

		/// <summary>The Enter key types '\n', as in Java.</summary>
		private void dispatchTyped(Forms.KeyPressEventArgs args)
		{
			if (!enabled) return;
			char ch = args.KeyChar == '\r' ? '\n' : args.KeyChar;
			KeyEvent e = new KeyEvent(this, KeyEvent.KEY_TYPED, now(), toModifiers(Forms.Control.ModifierKeys), 0, ch);
			foreach (KeyListener l in keyListeners.ToArray()) l.keyTyped(e);
			if (e.isConsumed()) args.Handled = true;
		}

		private void dispatchMouse(int id, Forms.MouseEventArgs args)
		{
			if (!enabled) return;
			Forms.Control c = control;
			System.Drawing.Point p = args != null ? new System.Drawing.Point(args.X, args.Y) : c.PointToClient(Forms.Control.MousePosition);
			Point origin = clientOrigin();
			int mods = toModifiers(Forms.Control.ModifierKeys);
			if (args != null)
			{
				if ((args.Button & Forms.MouseButtons.Left) != 0) mods |= InputEvent.BUTTON1_MASK;
				if ((args.Button & Forms.MouseButtons.Right) != 0) mods |= InputEvent.BUTTON3_MASK;
			}
			if (id == MouseEvent.MOUSE_PRESSED) dragging = true;
			if (id == MouseEvent.MOUSE_RELEASED) dragging = false;
			int clicks = args != null ? args.Clicks : 0;
			// The popup trigger is set on a right-button press; AWT's Windows peers report it on
			// the release.
			MouseEvent e = new MouseEvent(this, id, now(), mods, p.X + origin.x, p.Y + origin.y, clicks, (mods & InputEvent.BUTTON3_MASK) != 0 && id == MouseEvent.MOUSE_PRESSED);
			// Only mouseDown of the old event model is called here, and its result is ignored. AWT
			// also routes key, focus and other mouse events to handleEvent and helpers such as
			// mouseUp and keyDown, and passes an unhandled event on to the parent.
			if (id == MouseEvent.MOUSE_PRESSED && !newEventsOnly)
				mouseDown(new Event(this, now(), Event.MOUSE_DOWN, e.getX(), e.getY(), 0, mods, null), e.getX(), e.getY());
			if (id == MouseEvent.MOUSE_MOVED || id == MouseEvent.MOUSE_DRAGGED)
			{
				foreach (MouseMotionListener l in motionListeners.ToArray())
				{
					if (id == MouseEvent.MOUSE_MOVED) l.mouseMoved(e);
					else l.mouseDragged(e);
				}
				return;
			}
			foreach (MouseListener l in mouseListeners.ToArray())
			{
				switch (id)
				{
					case MouseEvent.MOUSE_PRESSED: l.mousePressed(e); break;
					case MouseEvent.MOUSE_RELEASED: l.mouseReleased(e); break;
					case MouseEvent.MOUSE_CLICKED: l.mouseClicked(e); break;
					case MouseEvent.MOUSE_ENTERED: l.mouseEntered(e); break;
					case MouseEvent.MOUSE_EXITED: l.mouseExited(e); break;
				}
			}
		}

		private void dispatchFocus(int id)
		{
			FocusEvent e = new FocusEvent(this, id);
			foreach (FocusListener l in focusListeners.ToArray())
			{
				if (id == FocusEvent.FOCUS_GAINED) l.focusGained(e);
				else l.focusLost(e);
			}
		}

		/// <summary>A plain component or container, drawn in Java by its parent rather than by a peer of its own.</summary>
		internal bool lightweight
		{
			get { return control is PeerControl && !(this is Panel) && !(this is Canvas); }
		}

		/// <summary>Where the control's client area starts in this component's coordinates.</summary>
		internal virtual Point clientOrigin()
		{
			return new Point(0, 0);
		}

		internal void paintPeer(System.Drawing.Graphics g)
		{
			Graphics jg = new Graphics(g, this, false);
			Point origin = clientOrigin();
			jg.translate(-origin.x, -origin.y);
			paint(jg);
		}

		public virtual string getName()
		{
			if (name == null)
				lock (treeLock) name = GetType().Name.ToLowerInvariant() + counter++;
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		public virtual Container getParent()
		{
			return parent;
		}

		public object getTreeLock()
		{
			return treeLock;
		}

		public virtual bool isVisible()
		{
			return visible;
		}

		public virtual bool isShowing()
		{
			return visible && (parent == null ? this is Window && control.Visible : parent.isShowing());
		}

		public virtual void setVisible(bool b)
		{
			show(b);
		}

		public virtual void show(bool b)
		{
			if (b) show();
			else hide();
		}

		public virtual void show()
		{
			visible = true;
			control.Visible = true;
			if (parent != null) parent.invalidate();
		}

		public virtual void hide()
		{
			// Only the flag is cleared and the parent invalidated. The control's Visible stays as
			// it was, where AWT hides the component's peer at once.
			visible = false;
			if (parent != null) parent.invalidate();
		}

		public virtual bool isEnabled()
		{
			return enabled;
		}

		public virtual void setEnabled(bool b)
		{
			if (b) enable();
			else disable();
		}

		public virtual void enable()
		{
			enabled = true;
			control.Enabled = true;
		}

		public virtual void disable()
		{
			enabled = false;
			control.Enabled = false;
		}

		public virtual bool isValid()
		{
			return valid;
		}

		public virtual void validate()
		{
			valid = true;
		}

		public virtual void invalidate()
		{
			valid = false;
			if (parent != null && parent.valid) parent.invalidate();
		}

		public virtual void doLayout()
		{
		}

		public virtual void layout()
		{
			doLayout();
		}

		public virtual Color getForeground()
		{
			if (foreground != null) return foreground;
			// With no colour set anywhere up the tree, this stub gives black. getBackground and
			// getFont below give the system control colour and a 12-point Dialog font. AWT gives
			// null in each of these cases.
			return parent != null ? parent.getForeground() : Color.black;
		}

		public virtual void setForeground(Color c)
		{
			foreground = c;
			control.ForeColor = c == null ? System.Drawing.Color.Empty : c.ToDrawing();
			control.Invalidate();
		}

		public virtual Color getBackground()
		{
			if (background != null) return background;
			return parent != null ? parent.getBackground() : SystemColor.control;
		}

		public virtual void setBackground(Color c)
		{
			background = c;
			control.BackColor = c == null ? System.Drawing.Color.Empty : c.ToDrawing();
			control.Invalidate();
		}

		public virtual Font getFont()
		{
			if (font != null) return font;
			return parent != null ? parent.getFont() : DEFAULT_FONT;
		}

		public virtual void setFont(Font f)
		{
			font = f;
			if (f != null) control.Font = f.ToDrawing();
			invalidate();
			control.Invalidate();
		}

		public virtual void setCursor(Cursor c)
		{
			cursor = c;
			control.Cursor = c == null ? null : c.ToForms();
		}

		public virtual FontMetrics getFontMetrics(Font f)
		{
			return new FontMetrics(f);
		}

		public virtual int getX()
		{
			return x;
		}

		public virtual int getY()
		{
			return y;
		}

		public virtual int getWidth()
		{
			return width;
		}

		public virtual int getHeight()
		{
			return height;
		}

		public virtual Point getLocation()
		{
			return location();
		}

		public virtual Point location()
		{
			return new Point(x, y);
		}

		public virtual Point getLocationOnScreen()
		{
			if (this is Window) return new Point(x, y);
			Point p = parent.getLocationOnScreen();
			return new Point(p.x + x, p.y + y);
		}

		public virtual void setLocation(int x, int y)
		{
			move(x, y);
		}

		public virtual void setLocation(Point p)
		{
			setLocation(p.x, p.y);
		}

		public virtual void move(int x, int y)
		{
			setBounds(x, y, width, height);
		}

		public virtual Dimension getSize()
		{
			return size();
		}

		public virtual Dimension size()
		{
			return new Dimension(width, height);
		}

		public virtual void setSize(int width, int height)
		{
			resize(width, height);
		}

		public virtual void setSize(Dimension d)
		{
			setSize(d.width, d.height);
		}

		public virtual void resize(int width, int height)
		{
			setBounds(x, y, width, height);
		}

		public virtual void resize(Dimension d)
		{
			setSize(d.width, d.height);
		}

		public virtual Rectangle getBounds()
		{
			return bounds();
		}

		public virtual Rectangle bounds()
		{
			return new Rectangle(x, y, width, height);
		}

		public virtual void setBounds(int x, int y, int width, int height)
		{
			reshape(x, y, width, height);
		}

		public virtual void setBounds(Rectangle r)
		{
			setBounds(r.x, r.y, r.width, r.height);
		}

		public virtual void reshape(int x, int y, int width, int height)
		{
			bool resized = this.width != width || this.height != height;
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
			applyBounds();
			if (resized) invalidate();
		}

		/// <summary>A child of a window is placed relative to the window's client area.</summary>
		internal virtual void applyBounds()
		{
			Point origin = parent != null ? parent.clientOrigin() : new Point(0, 0);
			control.SetBounds(x - origin.x, y - origin.y, System.Math.Max(width, 0), System.Math.Max(height, 0));
		}

		public virtual bool contains(int x, int y)
		{
			return x >= 0 && y >= 0 && x < width && y < height;
		}

		public virtual bool contains(Point p)
		{
			return contains(p.x, p.y);
		}

		public virtual bool inside(int x, int y)
		{
			return contains(x, y);
		}

		public virtual Dimension getPreferredSize()
		{
			return preferredSize();
		}

		public virtual Dimension preferredSize()
		{
			return getMinimumSize();
		}

		public virtual Dimension getMinimumSize()
		{
			return minimumSize();
		}

		public virtual Dimension minimumSize()
		{
			return size();
		}

		public virtual Dimension getMaximumSize()
		{
			return new Dimension(short.MaxValue, short.MaxValue);
		}

		/// <summary>The width and height of the text with the control's padding around it.</summary>
		internal Dimension textSize(string text, int padWidth, int padHeight)
		{
			Font f = getFont() ?? DEFAULT_FONT;
			FontMetrics fm = getFontMetrics(f);
			return new Dimension(fm.stringWidth(text ?? "") + padWidth, fm.getHeight() + padHeight);
		}

		public virtual Graphics getGraphics()
		{
			if (!control.IsHandleCreated) return null;
			Graphics g = new Graphics(control.CreateGraphics(), this);
			Point origin = clientOrigin();
			g.translate(-origin.x, -origin.y);
			return g;
		}

		public virtual void paint(Graphics g)
		{
		}

		public virtual void update(Graphics g)
		{
			g.clearRect(0, 0, width, height);
			paint(g);
		}

		public virtual void print(Graphics g)
		{
			paint(g);
		}

		public virtual void repaint()
		{
			// The control repaints by calling paint through the peer and never calls update, where
			// AWT's repaint leads to update. An overridden update therefore runs only when it is
			// called directly.
			control.Invalidate(true);
		}

		public virtual void repaint(long tm)
		{
			// The delay is ignored; the repaint is requested at once.
			repaint();
		}

		public virtual void repaint(int x, int y, int width, int height)
		{
			Point origin = clientOrigin();
			control.Invalidate(new System.Drawing.Rectangle(x - origin.x, y - origin.y, width, height), true);
		}

		public virtual void repaint(long tm, int x, int y, int width, int height)
		{
			repaint(x, y, width, height);
		}

		public virtual bool imageUpdate(Image img, int infoflags, int x, int y, int w, int h)
		{
			if ((infoflags & (ImageObserver.FRAMEBITS | ImageObserver.ALLBITS)) != 0) repaint();
			return (infoflags & (ImageObserver.ALLBITS | ImageObserver.ABORT)) == 0;
		}

		public virtual Image createImage(ImageProducer producer)
		{
			return Toolkit.getDefaultToolkit().createImage(producer);
		}

		public virtual Image createImage(int width, int height)
		{
			// A bitmap is made at once, even before the component is shown, where AWT returns null
			// until the component has a peer.
			if (width <= 0 || height <= 0) return null;
			return new Image(new System.Drawing.Bitmap(width, height));
		}

		public virtual void requestFocus()
		{
			control.Focus();
		}

		public virtual bool hasFocus()
		{
			return control.Focused;
		}

		public virtual bool isFocusTraversable()
		{
			return true;
		}

		public virtual void transferFocus()
		{
			Forms.Control top = control.TopLevelControl;
			if (top != null) top.SelectNextControl(control, true, true, true, true);
		}

		/// <summary>
		/// Once a listener is added or events are enabled, the component takes only the new
		/// events, as in Java: the old model's mouseDown is no longer called.
		/// </summary>
		protected void enableEvents(long eventsToEnable)
		{
			newEventsOnly = true;
		}

		/// <summary>The old event model: called for a mouse press while the component takes old events.</summary>
		public virtual bool mouseDown(Event evt, int x, int y)
		{
			return false;
		}

		public virtual void addKeyListener(KeyListener l)
		{
			if (l == null) return;
			keyListeners.Add(l);
			newEventsOnly = true;
		}

		public virtual void removeKeyListener(KeyListener l)
		{
			keyListeners.Remove(l);
		}

		public virtual void addMouseListener(MouseListener l)
		{
			if (l == null) return;
			mouseListeners.Add(l);
			newEventsOnly = true;
		}

		public virtual void removeMouseListener(MouseListener l)
		{
			mouseListeners.Remove(l);
		}

		public virtual void addMouseMotionListener(MouseMotionListener l)
		{
			if (l == null) return;
			motionListeners.Add(l);
			newEventsOnly = true;
		}

		public virtual void removeMouseMotionListener(MouseMotionListener l)
		{
			motionListeners.Remove(l);
		}

		public virtual void addFocusListener(FocusListener l)
		{
			if (l == null) return;
			focusListeners.Add(l);
			newEventsOnly = true;
		}

		public virtual void removeFocusListener(FocusListener l)
		{
			focusListeners.Remove(l);
		}

		/// <summary>
		/// Does nothing, where AWT takes the popup menu off the component.
		/// </summary>
		public virtual void remove(MenuComponent popup)
		{
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public virtual string paramString()
		{
			return getName() + "," + x + "," + y + "," + width + "x" + height + (!valid ? ",invalid" : "") + (!visible ? ",hidden" : "") + (!enabled ? ",disabled" : "");
		}

		public override string ToString()
		{
			return GetType().FullName + "[" + paramString() + "]";
		}
	}

	/// <summary>A control that knows the component it shows.</summary>
	internal interface IPeer
	{
		Component Owner { set; }
	}

	/// <summary>The control of a plain component, canvas or panel: it paints through paint(Graphics).</summary>
	internal sealed class PeerControl : Forms.Control, IPeer
	{
		private Component owner;

		public Component Owner
		{
			set { owner = value; }
		}

		public PeerControl()
		{
			// Not double-buffered: a paint that draws through getGraphics() must stay on the screen.
			SetStyle(Forms.ControlStyles.UserPaint | Forms.ControlStyles.AllPaintingInWmPaint | Forms.ControlStyles.ResizeRedraw
				| Forms.ControlStyles.Selectable, true);
		}

		protected override void OnPaint(Forms.PaintEventArgs e)
		{
			base.OnPaint(e);
			if (owner != null) owner.paintPeer(e.Graphics);
		}

		protected override void OnMouseDown(Forms.MouseEventArgs e)
		{
			if (!Focused) Focus();
			base.OnMouseDown(e);
		}
	}
}
