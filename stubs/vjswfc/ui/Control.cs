// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui.Control, the toolkit's base control over a Windows Forms control.
using SWF = System.Windows.Forms;
using SD = System.Drawing;
using com.ms.wfc.core;

namespace com.ms.wfc.ui
{
	/// <summary>
	/// The toolkit's Java-style members over a Windows Forms control. A control that stands for a
	/// native control (button, edit, list) keeps that native control inside, docked to fill, and
	/// hands its text, focus and input events on to this control, so that every toolkit control
	/// shares this one base.
	/// </summary>
	public class Control : SWF.Control
	{
		private static readonly System.Collections.Generic.Dictionary<int, System.WeakReference> handles = new System.Collections.Generic.Dictionary<int, System.WeakReference>();
		private readonly System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Handler>> handlers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Handler>>();
		protected SWF.Control native;
		private SWF.Message current;
		private int anchor;

		public Control()
		{
		}

		/// <summary>Puts the native control inside this one and hands its events on.</summary>
		protected void setNative(SWF.Control c)
		{
			native = c;
			c.Dock = SWF.DockStyle.Fill;
			c.Click += (s, e) => OnClick(e);
			c.DoubleClick += (s, e) => OnDoubleClick(e);
			c.MouseDown += (s, e) => OnMouseDown(e);
			c.MouseUp += (s, e) => OnMouseUp(e);
			c.MouseMove += (s, e) => OnMouseMove(e);
			c.MouseEnter += (s, e) => OnMouseEnter(e);
			c.MouseLeave += (s, e) => OnMouseLeave(e);
			c.MouseWheel += (s, e) => OnMouseWheel(e);
			c.KeyDown += (s, e) => OnKeyDown(e);
			c.KeyUp += (s, e) => OnKeyUp(e);
			c.KeyPress += (s, e) => OnKeyPress(e);
			c.GotFocus += (s, e) => OnGotFocus(e);
			c.LostFocus += (s, e) => OnLostFocus(e);
			c.TextChanged += (s, e) => OnTextChanged(e);
			// Focus and the tab order belong to the native control alone.
			SetStyle(SWF.ControlStyles.Selectable, false);
			TabStop = false;
			Controls.Add(c);
		}

		public SWF.Control getNative()
		{
			return native;
		}

		// ---- handles: Win32 calls on int handles find the control that owns the handle
		protected override void OnHandleCreated(System.EventArgs e)
		{
			register(Handle.ToInt32(), this);
			if (native != null)
				register(native.Handle.ToInt32(), this);
			base.OnHandleCreated(e);
		}

		internal static void register(int hWnd, SWF.Control c)
		{
			lock (handles)
				handles[hWnd] = new System.WeakReference(c);
		}

		protected override void OnHandleDestroyed(System.EventArgs e)
		{
			fire("destroyHandle", Event.EMPTY);
			base.OnHandleDestroyed(e);
		}

		public static SWF.Control fromHandle(int hWnd)
		{
			lock (handles)
			{
				System.WeakReference r;
				if (handles.TryGetValue(hWnd, out r) && r.IsAlive)
					return (SWF.Control) r.Target;
			}
			return SWF.Control.FromHandle(new System.IntPtr(hWnd));
		}

		public virtual int getHandle()
		{
			return Handle.ToInt32();
		}

		public virtual bool getHandleCreated()
		{
			return IsHandleCreated;
		}

		public virtual bool getCreated()
		{
			return Created;
		}

		public virtual bool isDisposed()
		{
			return IsDisposed;
		}

		// ---- handlers
		internal void addHandler(string evt, Handler h)
		{
			if (h == null)
				return;
			System.Collections.Generic.List<Handler> l;
			if (!handlers.TryGetValue(evt, out l))
				handlers[evt] = l = new System.Collections.Generic.List<Handler>();
			l.Add(h);
		}

		internal void removeHandler(string evt, Handler h)
		{
			System.Collections.Generic.List<Handler> l;
			if (h != null && handlers.TryGetValue(evt, out l))
				l.Remove(h);
		}

		internal void fire(string evt, Event e)
		{
			System.Collections.Generic.List<Handler> l;
			if (!handlers.TryGetValue(evt, out l) || l.Count == 0)
				return;
			foreach (Handler h in l.ToArray())
				h.call(this, e);
		}

		public void addOnClick(EventHandler h)
		{
			addHandler("click", h);
		}

		public void addOnDoubleClick(EventHandler h)
		{
			addHandler("doubleClick", h);
		}

		public void addOnGotFocus(EventHandler h)
		{
			addHandler("gotFocus", h);
		}

		public void addOnLostFocus(EventHandler h)
		{
			addHandler("lostFocus", h);
		}

		public void addOnEnter(EventHandler h)
		{
			addHandler("enter", h);
		}

		public void addOnLeave(EventHandler h)
		{
			addHandler("leave", h);
		}

		public void addOnResize(EventHandler h)
		{
			addHandler("resize", h);
		}

		/// <summary>
		/// Only resize and paint handlers can be removed in this stub. The toolkit's Control pairs
		/// each addOn method with a removeOn method, such as removeOnClick.
		/// </summary>
		public void removeOnResize(EventHandler h)
		{
			removeHandler("resize", h);
		}

		public void addOnTextChanged(EventHandler h)
		{
			addHandler("textChanged", h);
		}

		public void addOnMouseEnter(EventHandler h)
		{
			addHandler("mouseEnter", h);
		}

		public void addOnMouseLeave(EventHandler h)
		{
			addHandler("mouseLeave", h);
		}

		public void addOnDestroyHandle(EventHandler h)
		{
			addHandler("destroyHandle", h);
		}

		public void addOnMouseDown(MouseEventHandler h)
		{
			addHandler("mouseDown", h);
		}

		public void addOnMouseUp(MouseEventHandler h)
		{
			addHandler("mouseUp", h);
		}

		public void addOnMouseMove(MouseEventHandler h)
		{
			addHandler("mouseMove", h);
		}

		public void addOnMouseWheel(MouseEventHandler h)
		{
			addHandler("mouseWheel", h);
		}

		public void addOnKeyDown(KeyEventHandler h)
		{
			addHandler("keyDown", h);
		}

		public void addOnKeyUp(KeyEventHandler h)
		{
			addHandler("keyUp", h);
		}

		public void addOnKeyPress(KeyPressEventHandler h)
		{
			addHandler("keyPress", h);
		}

		public void addOnPaint(PaintEventHandler h)
		{
			addHandler("paint", h);
		}

		public void removeOnPaint(PaintEventHandler h)
		{
			removeHandler("paint", h);
		}

		// ---- Windows Forms events handed on to the toolkit's handlers and hooks
		protected override void OnClick(System.EventArgs e)
		{
			base.OnClick(e);
			fire("click", Event.EMPTY);
		}

		protected override void OnDoubleClick(System.EventArgs e)
		{
			base.OnDoubleClick(e);
			fire("doubleClick", Event.EMPTY);
		}

		protected override void OnGotFocus(System.EventArgs e)
		{
			base.OnGotFocus(e);
			fire("gotFocus", Event.EMPTY);
		}

		protected override void OnLostFocus(System.EventArgs e)
		{
			base.OnLostFocus(e);
			fire("lostFocus", Event.EMPTY);
		}

		protected override void OnEnter(System.EventArgs e)
		{
			base.OnEnter(e);
			fire("enter", Event.EMPTY);
		}

		protected override void OnLeave(System.EventArgs e)
		{
			base.OnLeave(e);
			fire("leave", Event.EMPTY);
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			onTextChanged(Event.EMPTY);
		}

		public virtual void onTextChanged(Event e)
		{
			fire("textChanged", e);
		}

		protected override void OnMouseEnter(System.EventArgs e)
		{
			base.OnMouseEnter(e);
			fire("mouseEnter", Event.EMPTY);
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			base.OnMouseLeave(e);
			fire("mouseLeave", Event.EMPTY);
		}

		protected override void OnMouseDown(SWF.MouseEventArgs e)
		{
			base.OnMouseDown(e);
			fire("mouseDown", new MouseEvent(e));
		}

		protected override void OnMouseUp(SWF.MouseEventArgs e)
		{
			base.OnMouseUp(e);
			fire("mouseUp", new MouseEvent(e));
		}

		protected override void OnMouseMove(SWF.MouseEventArgs e)
		{
			base.OnMouseMove(e);
			fire("mouseMove", new MouseEvent(e));
		}

		protected override void OnMouseWheel(SWF.MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			fire("mouseWheel", new MouseEvent(e));
		}

		protected override void OnKeyDown(SWF.KeyEventArgs e)
		{
			base.OnKeyDown(e);
			KeyEvent k = new KeyEvent(e);
			fire("keyDown", k);
			k.copyTo(e);
		}

		protected override void OnKeyUp(SWF.KeyEventArgs e)
		{
			base.OnKeyUp(e);
			KeyEvent k = new KeyEvent(e);
			fire("keyUp", k);
			k.copyTo(e);
		}

		protected override void OnKeyPress(SWF.KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			KeyPressEvent k = new KeyPressEvent(e);
			fire("keyPress", k);
			k.copyTo(e);
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			onResize(Event.EMPTY);
		}

		public virtual void onResize(Event e)
		{
			fire("resize", e);
		}

		protected override void OnLayout(SWF.LayoutEventArgs e)
		{
			base.OnLayout(e);
			onLayout(new LayoutEvent(e));
		}

		/// <summary>The toolkit's layout hook; Windows Forms has laid the children out already.</summary>
		public virtual void onLayout(LayoutEvent e)
		{
		}

		protected override void OnPaint(SWF.PaintEventArgs e)
		{
			PaintEvent p = new PaintEvent(e, this);
			onPaint(p);
			p.dispose();
		}

		/// <summary>The toolkit's paint hook; the base paints as Windows Forms does, then the handlers.</summary>
		public virtual void onPaint(PaintEvent e)
		{
			if (e.args != null)
				base.OnPaint(e.args);
			fire("paint", e);
		}

		protected override void OnPaintBackground(SWF.PaintEventArgs e)
		{
			PaintEvent p = new PaintEvent(e, this);
			onEraseBackground(p);
			p.dispose();
		}

		public virtual void onEraseBackground(PaintEvent e)
		{
			if (e.args != null)
				base.OnPaintBackground(e.args);
		}

		protected override bool ProcessDialogKey(SWF.Keys keyData)
		{
			return processDialogKey((int) keyData);
		}

		public virtual bool processDialogKey(int keyData)
		{
			return base.ProcessDialogKey((SWF.Keys) keyData);
		}

		protected override bool ProcessCmdKey(ref SWF.Message msg, SWF.Keys keyData)
		{
			global::com.ms.win32.MSG m = new global::com.ms.win32.MSG();
			m.hwnd = msg.HWnd.ToInt32();
			m.message = msg.Msg;
			m.wParam = (int) msg.WParam.ToInt64();
			m.lParam = (int) msg.LParam.ToInt64();
			current = msg;
			bool r = processCmdKey(m, (int) keyData);
			msg = current;
			return r;
		}

		/// <summary>The toolkit's command-key hook; the base hands the key to Windows Forms.</summary>
		public virtual bool processCmdKey(global::com.ms.win32.MSG msg, int keyData)
		{
			SWF.Message m = current.Msg == msg.message && (int) current.WParam.ToInt64() == msg.wParam ? current : SWF.Message.Create(new System.IntPtr(msg.hwnd), msg.message, new System.IntPtr(msg.wParam), new System.IntPtr(msg.lParam));
			bool r = base.ProcessCmdKey(ref m, (SWF.Keys) keyData);
			current = m;
			return r;
		}

		protected override void WndProc(ref SWF.Message m)
		{
			global::com.ms.wfc.app.Message msg = new global::com.ms.wfc.app.Message(m);
			wndProc(msg);
			m.Result = new System.IntPtr(msg.result);
		}

		/// <summary>The toolkit's window procedure; the base hands the message to Windows Forms.</summary>
		public virtual void wndProc(global::com.ms.wfc.app.Message msg)
		{
			SWF.Message m = msg.toMessage();
			base.WndProc(ref m);
			msg.result = (int) m.Result.ToInt64();
		}

		protected override SWF.CreateParams CreateParams
		{
			get
			{
				SWF.CreateParams cp = base.CreateParams;
				CreateParams p = getCreateParams(new CreateParams(cp));
				return p == null ? cp : p.toCreateParams(cp);
			}
		}

		private CreateParams baseParams;

		/// <summary>The toolkit's window parameters; an override calls the base and changes them.</summary>
		public virtual CreateParams getCreateParams()
		{
			return baseParams ?? new CreateParams(base.CreateParams);
		}

		private CreateParams getCreateParams(CreateParams start)
		{
			baseParams = start;
			try
			{
				return getCreateParams();
			}
			finally
			{
				baseParams = null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && !inDispose)
			{
				inDispose = true;
				dispose();
			}
			base.Dispose(disposing);
		}

		private bool inDispose;

		/// <summary>
		/// The toolkit's dispose hook: an override runs once, whether the toolkit's dispose or
		/// Windows Forms' Dispose comes first.
		/// </summary>
		public virtual void dispose()
		{
			if (inDispose)
				return;
			inDispose = true;
			Dispose();
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		// ---- the toolkit's types keep their names inside controls: these hide the Windows Forms
		// properties of the same name, so that Cursor.WAIT or Region.createRectangular name the
		// toolkit's types in a control's code
		public new Cursor Cursor
		{
			get { return getCursor(); }
			set { setCursor(value); }
		}

		public new Font Font
		{
			get { return getFont(); }
			set { setFont(value); }
		}

		public new Region Region
		{
			get { return base.Region == null ? null : new Region(base.Region); }
			set { base.Region = value == null ? null : value.toRegion(); }
		}

		// ---- text, font and colours
		public virtual string getText()
		{
			return native != null ? native.Text : Text;
		}

		public virtual void setText(string text)
		{
			if (native != null)
				native.Text = text;
			else
				Text = text;
		}

		public virtual Font getFont()
		{
			return Font.fromFont(base.Font);
		}

		public virtual void setFont(Font font)
		{
			base.Font = font == null ? null : font.toFont();
		}

		public virtual Color getBackColor()
		{
			return Color.fromColor(BackColor);
		}

		public virtual void setBackColor(Color c)
		{
			BackColor = c == null ? SD.Color.Empty : c.toColor();
			if (native != null)
				native.BackColor = BackColor;
		}

		/// <summary>A brush of the background colour.</summary>
		public virtual Brush getBrush()
		{
			return new Brush(getBackColor() ?? Color.CONTROL);
		}

		public virtual Color getForeColor()
		{
			return Color.fromColor(ForeColor);
		}

		public virtual void setForeColor(Color c)
		{
			ForeColor = c == null ? SD.Color.Empty : c.toColor();
			if (native != null)
				native.ForeColor = ForeColor;
		}

		public virtual Cursor getCursor()
		{
			return Cursor.fromCursor(base.Cursor);
		}

		public virtual void setCursor(Cursor c)
		{
			base.Cursor = c == null ? null : c.toCursor();
		}

		public virtual string getName()
		{
			return Name;
		}

		public virtual void setName(string name)
		{
			Name = name;
		}

		public virtual object getTag()
		{
			return Tag;
		}

		public virtual void setTag(object tag)
		{
			Tag = tag;
		}

		// ---- place and size
		public virtual int getLeft()
		{
			return Left;
		}

		public virtual void setLeft(int x)
		{
			Left = x;
		}

		public virtual int getTop()
		{
			return Top;
		}

		public virtual void setTop(int y)
		{
			Top = y;
		}

		public virtual int getWidth()
		{
			return Width;
		}

		public virtual void setWidth(int w)
		{
			Width = w;
		}

		public virtual int getHeight()
		{
			return Height;
		}

		public virtual void setHeight(int h)
		{
			Height = h;
		}

		public virtual int getRight()
		{
			return Right;
		}

		public virtual Rectangle getBounds()
		{
			return new Rectangle(Bounds);
		}

		public virtual void setBounds(int x, int y, int width, int height)
		{
			SetBounds(x, y, width, height);
		}

		public virtual void setBounds(Rectangle r)
		{
			setBounds(r.x, r.y, r.width, r.height);
		}

		public virtual Point getLocation()
		{
			return new Point(Location);
		}

		public virtual void setLocation(int x, int y)
		{
			Location = new SD.Point(x, y);
		}

		public virtual void setLocation(Point p)
		{
			setLocation(p.x, p.y);
		}

		public virtual Point getSize()
		{
			return new Point(Width, Height);
		}

		public virtual void setSize(int width, int height)
		{
			Size = new SD.Size(width, height);
		}

		public virtual void setSize(Point p)
		{
			setSize(p.x, p.y);
		}

		public virtual Rectangle getClientRect()
		{
			return new Rectangle(ClientRectangle);
		}

		public virtual Point getClientSize()
		{
			return new Point(ClientSize.Width, ClientSize.Height);
		}

		public virtual void setClientSize(int width, int height)
		{
			ClientSize = new SD.Size(width, height);
		}

		public virtual void setClientSize(Point p)
		{
			setClientSize(p.x, p.y);
		}

		public virtual int getAnchor()
		{
			return anchor;
		}

		/// <summary>The toolkit's anchor bits (left 1, top 2, right 4, bottom 8) as Windows Forms anchors.</summary>
		public virtual void setAnchor(int value)
		{
			anchor = value;
			SWF.AnchorStyles a = SWF.AnchorStyles.None;
			if ((value & ControlAnchor.LEFT) != 0) a |= SWF.AnchorStyles.Left;
			if ((value & ControlAnchor.TOP) != 0) a |= SWF.AnchorStyles.Top;
			if ((value & ControlAnchor.RIGHT) != 0) a |= SWF.AnchorStyles.Right;
			if ((value & ControlAnchor.BOTTOM) != 0) a |= SWF.AnchorStyles.Bottom;
			Anchor = a;
		}

		public virtual int getDock()
		{
			return ControlDock.fromDock(Dock);
		}

		public virtual void setDock(int value)
		{
			Dock = ControlDock.toDock(value);
		}

		public virtual Rectangle rectToClient(Rectangle r)
		{
			return new Rectangle(RectangleToClient(r.toRectangle()));
		}

		public static Point getMousePosition()
		{
			return new Point(MousePosition);
		}

		// ---- state
		/// <summary>
		/// The control's own visibility, as set: a control in a hidden window or on a page not
		/// shown still answers true, as the toolkit's controls do.
		/// </summary>
		public virtual bool getVisible()
		{
			return ownVisible;
		}

		private bool ownVisible = true;

		protected override void SetVisibleCore(bool value)
		{
			ownVisible = value;
			// Hiding the window that holds the focus (or holds the one that does) hands the focus to
			// its parent there and then, as Windows does, so the control is told it lost the focus.
			if (!value && ContainsFocus && Parent != null)
				Parent.Focus();
			base.SetVisibleCore(value);
		}

		public virtual void setVisible(bool value)
		{
			Visible = value;
		}

		public virtual bool getEnabled()
		{
			return Enabled;
		}

		public virtual void setEnabled(bool value)
		{
			Enabled = value;
		}

		public virtual void setTabStop(bool value)
		{
			if (native != null)
				native.TabStop = value;
			else
				TabStop = value;
		}

		public virtual bool getFocused()
		{
			return native != null ? native.Focused : Focused;
		}

		public virtual bool focus()
		{
			return native != null ? native.Focus() : Focus();
		}

		public virtual void select()
		{
			if (native != null)
				native.Select();
			else
				Select();
		}

		public virtual bool canFocus()
		{
			return native != null ? native.CanFocus : CanFocus;
		}

		public virtual void setAutoSize(bool value)
		{
			AutoSize = value;
		}

		public virtual void show()
		{
			Show();
		}

		public virtual void hide()
		{
			Hide();
		}

		public virtual void bringToFront()
		{
			BringToFront();
		}

		public virtual void updateZOrder()
		{
			UpdateZOrder();
		}

		public virtual void sendToBack()
		{
			SendToBack();
		}

		public virtual void setStyle(int flag, bool value)
		{
			SetStyle((SWF.ControlStyles) flag, value);
		}

		public virtual bool getStyle(int flag)
		{
			return GetStyle((SWF.ControlStyles) flag);
		}

		public virtual void updateStyles()
		{
			UpdateStyles();
		}

		// ---- painting
		public virtual void invalidate()
		{
			Invalidate(true);
		}

		public virtual void invalidate(Rectangle r)
		{
			Invalidate(r.toRectangle(), true);
		}

		public virtual void update()
		{
			Update();
		}

		public virtual void refresh()
		{
			Refresh();
		}

		public virtual Graphics createGraphics()
		{
			return new Graphics(CreateGraphics(), true, this);
		}

		// ---- children and parents
		/// <summary>The nearest toolkit control above this one (past a native holder such as a tab page).</summary>
		public virtual Control getParent()
		{
			for (SWF.Control c = Parent; c != null; c = c.Parent)
			{
				if (c is Control)
					return (Control) c;
				if (c is FormHost)
					return ((FormHost) c).form;
			}
			return null;
		}

		public virtual void setParent(Control parent)
		{
			Parent = parent == null ? null : parent.childHost();
		}

		/// <summary>The Windows Forms control that holds this one's children.</summary>
		internal virtual SWF.Control childHost()
		{
			return this;
		}

		public virtual Form getForm()
		{
			for (SWF.Control c = Parent; c != null; c = c.Parent)
			{
				if (c is Form)
					return (Form) c;
				if (c is FormHost)
					return ((FormHost) c).form;
			}
			return null;
		}

		public virtual void add(Control c)
		{
			childHost().Controls.Add(c);
		}

		public virtual void remove(Control c)
		{
			childHost().Controls.Remove(c);
		}

		public virtual Control[] getControls()
		{
			System.Collections.Generic.List<Control> l = new System.Collections.Generic.List<Control>();
			foreach (SWF.Control c in childHost().Controls)
				if (c is Control)
					l.Add((Control) c);
			return l.ToArray();
		}

		public virtual void removeAll()
		{
			foreach (Control c in getControls())
				childHost().Controls.Remove(c);
		}

		public virtual Control getControl(int index)
		{
			return getControls()[index];
		}

		public virtual int getControlCount()
		{
			return getControls().Length;
		}

		public virtual bool contains(Control c)
		{
			return Contains(c);
		}

		public virtual Control getNextControl(Control c, bool forward)
		{
			return GetNextControl(c, forward) as Control;
		}

		public virtual ContextMenu getContextMenu()
		{
			return ContextMenu as ContextMenu;
		}

		public virtual void setContextMenu(ContextMenu menu)
		{
			ContextMenu = menu;
			if (native != null)
				native.ContextMenu = menu;
		}

		public virtual void performLayout()
		{
			PerformLayout();
		}

		// ---- threads
		/// <summary>As on Windows, a control whose own handle is not made yet asks the nearest
		/// parent that has one (Mono's InvokeRequired answers false for it).</summary>
		public virtual bool getInvokeRequired()
		{
			SWF.Control owner = this;
			while (owner != null && !owner.IsHandleCreated)
				owner = owner.Parent;
			return owner != null && owner.InvokeRequired;
		}

		public virtual object invoke(System.Delegate d, object[] args)
		{
			return Invoke(d, args);
		}

		public virtual object invoke(System.Delegate d)
		{
			return Invoke(d);
		}

		public virtual object invoke(global::com.ms.lang.Delegate d, object[] args)
		{
			return Invoke(new System.Func<object[], object>(d.dynamicInvoke), new object[] { args });
		}

		public virtual object invoke(global::com.ms.lang.Delegate d)
		{
			return invoke(d, new object[0]);
		}

		public virtual void invokeAsync(global::com.ms.lang.Delegate d, object[] args)
		{
			BeginInvoke(new System.Func<object[], object>(d.dynamicInvoke), new object[] { args });
		}

		/// <summary>The container this control was added to as a component.</summary>
		public virtual IContainer getContainer()
		{
			return site;
		}

		internal IContainer site;

		/// <summary>A control that stands for a native control is that control's window: the native one takes the message.</summary>
		public virtual int sendMessage(int msg, int wParam, int lParam)
		{
			if (native != null)
				return global::com.ms.wfc.win32.Windows.send(native, native.Handle.ToInt32(), msg, wParam, lParam);
			return global::com.ms.wfc.win32.Windows.SendMessage(getHandle(), msg, wParam, lParam);
		}
	}

	/// <summary>The top-level window that shows a toolkit Form; its handle stands for the Form.</summary>
	internal sealed class FormHost : SWF.Form
	{
		internal readonly Form form;

		internal FormHost(Form form)
		{
			this.form = form;
		}

		protected override void OnHandleCreated(System.EventArgs e)
		{
			Control.register(Handle.ToInt32(), form);
			base.OnHandleCreated(e);
		}
	}
}
