// Part of WFCFrame: waiting on a modal window, leaving the
// open windows' table when disposed, and the window's icon.
namespace com.elderen.uifactory.wfc
{
	public partial class WFCFrame
	{
		/// <summary>
		/// The window is already shown (showFrame): this runs its messages until it is closed or
		/// disposed, then gives the parent that showFrame disabled back its input.
		/// </summary>
		public virtual void showModal()
		{
			System.Windows.Forms.Form window = getHost();
			while (!window.IsDisposed && window.Visible)
			{
				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			if (modalParent != null)
			{
				modalParent.setEnabled(true);
				modalParent = null;
			}
		}

		/// <summary>A closed window no longer counts as open under its title (isObjectOpened).</summary>
		public override void dispose()
		{
			removeWindow(this);
			base.dispose();
		}

		/// <summary>
		/// The icon file (an .ico, or a picture made into an icon); a missing file leaves the
		/// default icon.
		/// </summary>
		public virtual void setFormIcon(System.String icon)
		{
			if (icon == null || !System.IO.File.Exists(icon.Trim()))
				return;
			if (icon.Trim().ToLower().EndsWith(".ico"))
				getHost().Icon = new System.Drawing.Icon(icon.Trim());
			else
				getHost().Icon = System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap(icon.Trim()).GetHicon());
		}
	}
}
