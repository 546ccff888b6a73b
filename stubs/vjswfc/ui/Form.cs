// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.ui.Form, a toolkit control shown in a Windows Forms window.
using SWF = System.Windows.Forms;
using SD = System.Drawing;
using com.ms.wfc.core;

namespace com.ms.wfc.ui
{
	/// <summary>
	/// A top-level window. The Form is a toolkit control like the others; a Windows Forms window
	/// (its host) shows it, docked to fill, and carries the window's own members (title, MDI,
	/// menu, modal show). An MDI container puts its children on the host, beside the MDI client.
	/// </summary>
	public class Form : Control, ITopLevelWindow
	{
		internal readonly FormHost host;
		private MainMenu menu;
		private MDIClient mdiClient;
		private Control activeControl;
		private bool closing;

		public Form()
		{
			host = new FormHost(this);
			Dock = SWF.DockStyle.Fill;
			host.Controls.Add(this);
			host.Activated += (s, e) => fire("activate", Event.EMPTY);
			host.Deactivate += (s, e) => fire("deactivate", Event.EMPTY);
			host.FormClosing += (s, e) =>
			{
				CancelEvent c = new CancelEvent(e.Cancel);
				fire("closing", c);
				e.Cancel = c.cancel;
			};
			host.Resize += (s, e) => { if (host.IsMdiContainer) onResize(Event.EMPTY); };
			host.Text = "";
		}

		public SWF.Form getHost()
		{
			return host;
		}

		public void addOnClosing(CancelEventHandler h)
		{
			addHandler("closing", h);
		}

		public void addOnActivate(EventHandler h)
		{
			addHandler("activate", h);
		}

		public void addOnDeactivate(EventHandler h)
		{
			addHandler("deactivate", h);
		}

		// ---- the window
		public override string getText()
		{
			return host.Text;
		}

		public override void setText(string text)
		{
			host.Text = text ?? "";
			Text = host.Text;
		}

		public override int getLeft()
		{
			return host.Left;
		}

		public override void setLeft(int x)
		{
			host.Left = x;
		}

		public override int getTop()
		{
			return host.Top;
		}

		public override void setTop(int y)
		{
			host.Top = y;
		}

		public override int getWidth()
		{
			return host.Width;
		}

		public override void setWidth(int w)
		{
			host.Width = w;
		}

		public override int getHeight()
		{
			return host.Height;
		}

		public override void setHeight(int h)
		{
			host.Height = h;
		}

		public override Rectangle getBounds()
		{
			return new Rectangle(host.Bounds);
		}

		public override void setBounds(int x, int y, int width, int height)
		{
			host.StartPosition = SWF.FormStartPosition.Manual;
			host.SetBounds(x, y, width, height);
		}

		public override Point getLocation()
		{
			return new Point(host.Location);
		}

		public override void setLocation(int x, int y)
		{
			host.StartPosition = SWF.FormStartPosition.Manual;
			host.Location = new SD.Point(x, y);
		}

		public virtual Point getDesktopLocation()
		{
			return new Point(host.DesktopLocation);
		}

		public override Point getSize()
		{
			return new Point(host.Width, host.Height);
		}

		public override void setSize(int width, int height)
		{
			host.Size = new SD.Size(width, height);
		}

		public override Rectangle getClientRect()
		{
			return new Rectangle(host.ClientRectangle);
		}

		public override Point getClientSize()
		{
			return new Point(host.ClientSize.Width, host.ClientSize.Height);
		}

		public override void setClientSize(int width, int height)
		{
			host.ClientSize = new SD.Size(width, height);
		}

		public override bool getVisible()
		{
			return host.Visible;
		}

		public override void setVisible(bool value)
		{
			if (value)
				host.Show();
			else
				host.Hide();
		}

		public override bool getEnabled()
		{
			return host.Enabled;
		}

		public override void setEnabled(bool value)
		{
			host.Enabled = value;
			Enabled = value;
		}

		public override void show()
		{
			host.Show();
		}

		public override void hide()
		{
			host.Hide();
		}

		public override void bringToFront()
		{
			host.BringToFront();
		}

		public override void setCursor(Cursor c)
		{
			host.Cursor = c == null ? null : c.toCursor();
			base.setCursor(c);
		}

		public override void setFont(Font font)
		{
			host.Font = font == null ? null : font.toFont();
			base.setFont(font);
		}

		public override void setBackColor(Color c)
		{
			host.BackColor = c == null ? SD.Color.Empty : c.toColor();
			base.setBackColor(c);
		}

		public override Form getForm()
		{
			return this;
		}

		/// <summary>A window has no parent control; an MDI child answers its MDI parent.</summary>
		public override Control getParent()
		{
			return getMDIParent();
		}

		/// <summary>The window's handle (the host's), which the Win32 calls take for this Form.</summary>
		public override int getHandle()
		{
			return host.Handle.ToInt32();
		}

		public override void dispose()
		{
			base.dispose();
			if (!host.IsDisposed && !host.Disposing)
				host.Dispose();
		}

		public virtual void close()
		{
			if (!closing)
			{
				closing = true;
				try
				{
					host.Close();
				}
				finally
				{
					closing = false;
				}
			}
		}

		public virtual void activate()
		{
			host.Activate();
		}

		public virtual int showDialog()
		{
			return showDialog(null);
		}

		public virtual int showDialog(Control owner)
		{
			SWF.DialogResult r = owner == null ? host.ShowDialog() : host.ShowDialog(owner.FindForm());
			return DialogResult.fromResult(r);
		}

		public virtual void setModal(bool value)
		{
		}

		public virtual void setBorderStyle(int value)
		{
			host.FormBorderStyle = FormBorderStyle.toStyle(value);
		}

		public virtual int getBorderStyle()
		{
			return FormBorderStyle.fromStyle(host.FormBorderStyle);
		}

		public virtual void setControlBox(bool value)
		{
			host.ControlBox = value;
		}

		public virtual void setMaximizeBox(bool value)
		{
			host.MaximizeBox = value;
		}

		public virtual void setMinimizeBox(bool value)
		{
			host.MinimizeBox = value;
		}

		public virtual void setShowInTaskbar(bool value)
		{
			host.ShowInTaskbar = value;
		}

		public virtual bool getShowInTaskbar()
		{
			return host.ShowInTaskbar;
		}

		public virtual void setKeyPreview(bool value)
		{
			host.KeyPreview = value;
		}

		public virtual void setAutoScroll(bool value)
		{
			host.AutoScroll = value;
		}

		public virtual void setStartPosition(int value)
		{
			host.StartPosition = (SWF.FormStartPosition) value;
		}

		public virtual void setWindowState(int value)
		{
			host.WindowState = (SWF.FormWindowState) value;
		}

		public virtual int getWindowState()
		{
			return (int) host.WindowState;
		}

		public virtual void setMenu(MainMenu menu)
		{
			this.menu = menu;
			host.Menu = menu;
		}

		public virtual MainMenu getMenu()
		{
			return menu;
		}

		public virtual Control getActiveControl()
		{
			for (SWF.Control c = host.ActiveControl; c != null; c = c.Parent)
				if (c is Control && c != this)
					return (Control) c;
			return activeControl;
		}

		public virtual void setActiveControl(Control c)
		{
			activeControl = c;
			if (c != null)
			{
				SWF.Control target = c.getNative() ?? c;
				if (target.CanSelect)
					host.ActiveControl = target;
				else
					c.focus();
			}
		}

		// ---- MDI
		public virtual void setIsMDIContainer(bool value)
		{
			if (value == host.IsMdiContainer)
				return;
			host.IsMdiContainer = value;
			// The form's own control would cover the MDI client, so its children go on the host.
			if (value)
			{
				host.Controls.Remove(this);
				foreach (SWF.Control c in new System.Collections.ArrayList(Controls))
					host.Controls.Add(c);
			}
			else
			{
				host.Controls.Add(this);
			}
		}

		internal override SWF.Control childHost()
		{
			return host.IsMdiContainer ? (SWF.Control) host : this;
		}

		public virtual void setMDIParent(Form parent)
		{
			host.MdiParent = parent == null ? null : parent.host;
		}

		public virtual Form getMDIParent()
		{
			FormHost h = host.MdiParent as FormHost;
			return h == null ? null : h.form;
		}

		public virtual Form[] getMDIChildren()
		{
			System.Collections.Generic.List<Form> l = new System.Collections.Generic.List<Form>();
			foreach (SWF.Form f in host.MdiChildren)
				if (f is FormHost)
					l.Add(((FormHost) f).form);
			return l.ToArray();
		}

		public virtual Form getActiveMDIChild()
		{
			FormHost h = host.ActiveMdiChild as FormHost;
			return h == null ? null : h.form;
		}

		public virtual MDIClient getMDIClient()
		{
			if (mdiClient == null)
			{
				foreach (SWF.Control c in host.Controls)
					if (c is SWF.MdiClient)
						mdiClient = new MDIClient((SWF.MdiClient) c);
			}
			return mdiClient;
		}

		public virtual void layoutMDI(int layout)
		{
			host.LayoutMdi((SWF.MdiLayout) layout);
		}
	}

	/// <summary>The MDI client area of an MDI container, seen as a toolkit control.</summary>
	public class MDIClient : Control
	{
		private readonly SWF.MdiClient client;

		internal MDIClient(SWF.MdiClient client)
		{
			this.client = client;
			client.Paint += (s, e) =>
			{
				PaintEvent p = new PaintEvent(e, client);
				fire("paint", p);
				p.dispose();
			};
			client.Resize += (s, e) => fire("resize", Event.EMPTY);
		}

		public override void invalidate()
		{
			client.Invalidate(true);
		}

		public override Rectangle getClientRect()
		{
			return new Rectangle(client.ClientRectangle);
		}

		public override int getWidth()
		{
			return client.Width;
		}

		public override int getHeight()
		{
			return client.Height;
		}

		public override void setBackColor(Color c)
		{
			client.BackColor = c.toColor();
		}

		public override Color getBackColor()
		{
			return Color.fromColor(client.BackColor);
		}

		public override Graphics createGraphics()
		{
			return new Graphics(client.CreateGraphics(), true, client);
		}

		public override int getHandle()
		{
			return client.Handle.ToInt32();
		}
	}
}
