// Stand-in for the Java-on-.NET class library: java.awt.Window, a top-level window shown by a Windows Forms form.
namespace java.awt
{
	using System.Collections.Generic;
	using java.awt.@event;
	using Forms = System.Windows.Forms;

	/// <summary>
	/// The window's bounds are the form's outer bounds and its insets the form's borders, so its
	/// children, placed in window coordinates, land in the form's client area. Closing the form
	/// from its title bar only tells the window listeners (windowClosing), as in Java: the window
	/// stays until the program hides or disposes of it.
	/// </summary>
	public class Window : Container
	{
		private readonly List<WindowListener> windowListeners = new List<WindowListener>();
		private bool syncing;
		private bool opened;
		private bool inClosing;
		private bool closeRequested;
		private bool closingByCode;

		public Window(Frame owner)
			: this(owner, new PeerForm())
		{
		}

		public Window(Window owner)
			: this(owner, new PeerForm())
		{
		}

		internal Window(Window owner, PeerForm form)
			: base(form)
		{
			visible = false;
			parent = owner;
			form.StartPosition = Forms.FormStartPosition.Manual;
			form.Font = DEFAULT_FONT.ToDrawing();
			form.ShowInTaskbar = this is Frame;
			if (!(this is Frame) && !(this is Dialog)) form.FormBorderStyle = Forms.FormBorderStyle.None;
			setLayout(new BorderLayout());
			form.Move += (s, e) => syncBounds();
			form.Resize += (s, e) => syncBounds();
			form.Shown += (s, e) =>
			{
				if (opened) return;
				opened = true;
				fireWindow(WindowEvent.WINDOW_OPENED);
			};
			form.Activated += (s, e) => fireWindow(WindowEvent.WINDOW_ACTIVATED);
			form.Deactivate += (s, e) => fireWindow(WindowEvent.WINDOW_DEACTIVATED);
			form.FormClosing += (s, e) => closing(e);
			System.Drawing.Size size = form.Size;
			width = size.Width;
			height = size.Height;
		}

		internal Forms.Form form
		{
			get { return (Forms.Form)control; }
		}

		private void syncBounds()
		{
			if (syncing) return;
			System.Drawing.Rectangle b = form.Bounds;
			bool resized = b.Width != width || b.Height != height;
			x = b.X;
			y = b.Y;
			width = b.Width;
			height = b.Height;
			if (resized)
			{
				invalidate();
				if (form.Visible) validate();
			}
		}

		private void closing(Forms.FormClosingEventArgs e)
		{
			if (closingByCode) return;
			e.Cancel = true;
			inClosing = true;
			closeRequested = false;
			try
			{
				fireWindow(WindowEvent.WINDOW_CLOSING);
			}
			finally
			{
				inClosing = false;
			}
			if (closeRequested) e.Cancel = false;
		}

		internal void fireWindow(int id)
		{
			WindowEvent e = new WindowEvent(this, id);
			foreach (WindowListener l in windowListeners.ToArray())
			{
				switch (id)
				{
					case WindowEvent.WINDOW_OPENED: l.windowOpened(e); break;
					case WindowEvent.WINDOW_CLOSING: l.windowClosing(e); break;
					case WindowEvent.WINDOW_CLOSED: l.windowClosed(e); break;
					case WindowEvent.WINDOW_ACTIVATED: l.windowActivated(e); break;
					case WindowEvent.WINDOW_DEACTIVATED: l.windowDeactivated(e); break;
				}
			}
		}

		internal override Point clientOrigin()
		{
			Insets i = getInsets();
			return new Point(i.left, i.top);
		}

		internal override void applyBounds()
		{
			syncing = true;
			try
			{
				form.SetBounds(x, y, System.Math.Max(width, 1), System.Math.Max(height, 1));
			}
			finally
			{
				syncing = false;
			}
		}

		/// <summary>The form's borders: its outer size less its client size.</summary>
		public override Insets insets()
		{
			System.Drawing.Size client = form.ClientSize;
			int side = System.Math.Max(0, (form.Width - client.Width) / 2);
			int top = System.Math.Max(0, form.Height - client.Height - side);
			return new Insets(top, side, side, side);
		}

		public override void invalidate()
		{
			valid = false;
		}

		public virtual void addWindowListener(WindowListener l)
		{
			if (l != null) windowListeners.Add(l);
		}

		public virtual void removeWindowListener(WindowListener l)
		{
			windowListeners.Remove(l);
		}

		public virtual void pack()
		{
			Dimension d = getPreferredSize();
			setSize(d.width, d.height);
			validate();
		}

		public override bool isShowing()
		{
			return visible && form.Visible;
		}

		public override void show()
		{
			validate();
			visible = true;
			if (form.Visible)
			{
				toFront();
				return;
			}
			open();
		}

		internal virtual void open()
		{
			form.Show();
		}

		/// <summary>Asked while the window's listeners handle a closing, it lets that close go on.</summary>
		public override void hide()
		{
			visible = false;
			if (inClosing)
			{
				closeRequested = true;
				return;
			}
			if (!form.Visible) return;
			if (form.Modal)
			{
				closingByCode = true;
				try
				{
					form.Close();
				}
				finally
				{
					closingByCode = false;
				}
			}
			else form.Hide();
		}

		public virtual void dispose()
		{
			// Java's dispose releases the window's native resources. This only hides the form,
			// which stays built, and WINDOW_CLOSED goes out only if the form was showing or a
			// closing was under way.
			bool wasOpen = form.Visible || inClosing;
			hide();
			if (wasOpen) fireWindow(WindowEvent.WINDOW_CLOSED);
			opened = false;
		}

		public virtual void toFront()
		{
			form.BringToFront();
			form.Activate();
		}

		public virtual Component getFocusOwner()
		{
			// Java returns null unless this window is focused. Here the form's active control is
			// sought whether or not the form is active, and a control with no matching component
			// gives null.
			Forms.Control c = form.ActiveControl;
			while (c is Forms.ContainerControl && ((Forms.ContainerControl)c).ActiveControl != null) c = ((Forms.ContainerControl)c).ActiveControl;
			return c == null ? null : find(this, c);
		}

		private static Component find(Container root, Forms.Control c)
		{
			foreach (Component comp in root.getComponents())
			{
				if (comp.control == c) return comp;
				Container sub = comp as Container;
				Component found = sub == null ? null : find(sub, c);
				if (found != null) return found;
			}
			return null;
		}

		public override Point getLocationOnScreen()
		{
			return new Point(x, y);
		}
	}

	/// <summary>The form of a window: it paints through the window's paint(Graphics).</summary>
	internal sealed class PeerForm : Forms.Form, IPeer
	{
		private Component owner;

		public Component Owner
		{
			set { owner = value; }
		}

		public PeerForm()
		{
			SetStyle(Forms.ControlStyles.OptimizedDoubleBuffer | Forms.ControlStyles.ResizeRedraw, true);
		}

		protected override void OnPaint(Forms.PaintEventArgs e)
		{
			base.OnPaint(e);
			if (owner != null) owner.paintPeer(e.Graphics);
		}
	}
}
