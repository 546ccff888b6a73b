// Stand-in for the Java-on-.NET class library: java.awt.Dialog, a window owned by a frame; a modal one blocks in show() until it is hidden.
namespace java.awt
{
	using Forms = System.Windows.Forms;

	public class Dialog : Window
	{
		private bool modal;
		private string title = "";
		private bool resizable = true;

		public Dialog(Frame owner)
			: this(owner, "", false)
		{
		}

		public Dialog(Frame owner, bool modal)
			: this(owner, "", modal)
		{
		}

		public Dialog(Frame owner, string title)
			: this(owner, title, false)
		{
		}

		public Dialog(Frame owner, string title, bool modal)
			: base((Window)owner, new PeerForm())
		{
			this.modal = modal;
			form.MinimizeBox = false;
			setTitle(title);
		}

		public Dialog(Dialog owner, string title, bool modal)
			: base((Window)owner, new PeerForm())
		{
			this.modal = modal;
			form.MinimizeBox = false;
			setTitle(title);
		}

		public virtual bool isModal()
		{
			return modal;
		}

		public virtual void setModal(bool modal)
		{
			this.modal = modal;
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

		public virtual void setResizable(bool resizable)
		{
			this.resizable = resizable;
			form.FormBorderStyle = resizable ? Forms.FormBorderStyle.Sizable : Forms.FormBorderStyle.FixedDialog;
			form.MaximizeBox = resizable;
		}

		/// <summary>A modal dialog runs its own message loop until it is hidden or disposed of.</summary>
		internal override void open()
		{
			if (!modal)
			{
				base.open();
				return;
			}
			form.ShowDialog();
			visible = false;
		}
	}
}
