// Stand-in for the Java-on-.NET class library: java.awt.Frame, a main window with title, icon and menu bar.
namespace java.awt
{
	using Forms = System.Windows.Forms;

	public class Frame : Window
	{
		public const int NORMAL = 0;
		public const int ICONIFIED = 1;

		private string title = "";
		private MenuBar menuBar;
		private Image icon;
		private bool resizable = true;

		public Frame()
			: this("")
		{
		}

		public Frame(string title)
			: base((Window)null, new PeerForm())
		{
			setTitle(title);
		}

		public virtual string getTitle()
		{
			return title;
		}

		public virtual void setTitle(string title)
		{
			this.title = title == null ? "" : title;
			form.Text = this.title;
		}

		public virtual MenuBar getMenuBar()
		{
			return menuBar;
		}

		public virtual void setMenuBar(MenuBar mb)
		{
			menuBar = mb;
			form.Menu = mb == null ? null : mb.mainMenu;
			invalidate();
		}

		/// <summary>An image that can't be read leaves the form's icon as it is.</summary>
		public virtual void setIconImage(Image image)
		{
			icon = image;
			if (image == null || image.bitmap == null) return;
			try
			{
				form.Icon = System.Drawing.Icon.FromHandle(image.bitmap.GetHicon());
			}
			catch (System.Exception)
			{
			}
		}

		public virtual void setResizable(bool resizable)
		{
			this.resizable = resizable;
			form.FormBorderStyle = resizable ? Forms.FormBorderStyle.Sizable : Forms.FormBorderStyle.FixedSingle;
			form.MaximizeBox = resizable;
		}

		public virtual int getState()
		{
			return form.WindowState == Forms.FormWindowState.Minimized ? ICONIFIED : NORMAL;
		}

		public virtual void setState(int state)
		{
			// Java only sets or clears the iconified bit, so a maximized frame stays maximized;
			// here any state but ICONIFIED restores the form to its normal size.
			form.WindowState = state == ICONIFIED ? Forms.FormWindowState.Minimized : Forms.FormWindowState.Normal;
		}

		public override void remove(MenuComponent m)
		{
			if (m == menuBar) setMenuBar(null);
		}
	}
}
