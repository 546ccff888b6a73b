// Part of GXMenuBar: the standard menu and toolbar actions
// that neither the panel nor the bar's subclass took.
namespace com.elderen.ui
{
	using com.elderen.uifactory;

	public abstract partial class GXMenuBar
	{
		/// <summary>
		/// Exit, the edit actions on the focused text field, refresh, the MDI window layouts and
		/// the about box; other names do nothing.
		/// </summary>
		public virtual void standardActions(string action)
		{
			switch (action)
			{
				case "gx_exit":
					panel.cleanup();
					System.Windows.Forms.Application.Exit();
					break;
				case "gx_cut":
				case "gx_copy":
				case "gx_paste":
				case "gx_delete":
				case "gx_selectall":
					ITextArea text;
					try
					{
						text = getCutAndPasteableObject();
					}
					catch (System.Exception)
					{
						return;
					}
					if (action == "gx_cut")
						text.doCut();
					else if (action == "gx_copy")
						text.doCopy();
					else if (action == "gx_paste")
						text.doPaste();
					else if (action == "gx_delete")
						text.doDelete();
					else
						text.doSelectAll();
					break;
				case "gx_refresh":
					panel.GXRefresh();
					break;
				case "gx_arrange":
					panel.getFrame().doMDILayout(IFrameConstants.ARRANGE_ICONS);
					break;
				case "gx_cascade":
					panel.getFrame().doMDILayout(IFrameConstants.CASCADE);
					break;
				case "gx_about":
					new wabout(remoteHandle).execute();
					break;
			}
		}
	}
}
