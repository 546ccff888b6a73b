/*
 * Builds a menu bar like GXMenuBarDefault's, with a View menu of record navigation entries and a
 * larger Actions menu. Actions holds gx_confirm, gx_select, gx_refresh and gx_delrec. File, Edit,
 * the Window menu shown only with MDI forms, Help and the toolbar match the default bar. The base
 * constructor runs initMenuBar, which registers each entry by name so it can be found later with
 * getMenuItem. No action is handled here; each click reaches the panel first and then the base
 * standard actions.
 */
using com.ms.vjsharp;
using com.ms.vjsharp.cor;

using com.elderen.uifactory;
using com.elderen;

namespace com.elderen.ui
{
	public sealed class GXMenuBarDefaultTRN : GXMenuBar
	{
		/// <summary>
		/// The base constructor builds the whole bar before this body runs, so nothing needs to
		/// happen here.
		/// </summary>
		public GXMenuBarDefaultTRN(GXWorkpanel listener) : base(listener)
		{
		}

		[JavaFlags(4)]
		public override void initialize()
		{
		}

		[JavaFlags(4)]
		public override void initMenuBar()
		{
			// Captions are looked up by message key; the gx_ names passed next to them are the
			// action names sent to handlers.
			Messages msg = Application.getClientMessages();

			//file menu
			IMenu fileMenu = UIFactory.getMenu(msg.getMessage("GX_MnuFile"), "gx_file", "", 0, true);
			this.add(fileMenu);
			this.addMenuItem(fileMenu, msg.getMessage("GXM_mnuclose"), "gx_close", "", 0, false, true, false);
			this.addMenuItem(fileMenu, msg.getMessage("GX_MnuExit"), "gx_exit", "", 0, false, true, false);

			//edit menu.
			IMenu editMenu = UIFactory.getMenu(msg.getMessage("GX_MnuEdit"), "gx_edit", "", 0, true);
			this.add(editMenu);
			this.addMenuItem(editMenu, msg.getMessage("GX_MnuCut"), "gx_cut", "", 0, false, true, false);
			this.addMenuItem(editMenu, msg.getMessage("GX_MnuCopy"), "gx_copy", "", 0, false, true, false);
			this.addMenuItem(editMenu, msg.getMessage("GX_MnuPaste"), "gx_paste", "", 0, false, true, false);
			this.addMenuItem(editMenu, msg.getMessage("GXM_mnudelete"), "gx_delete", "", 0, false, true, false);
			this.addMenuItem(editMenu, "", "", "", 0, false, true, true);
			this.addMenuItem(editMenu, msg.getMessage("GXM_mnuselectall"), "gx_selectall", "", 0, false, true, false);

			// Record navigation.
			IMenu viewMenu = UIFactory.getMenu(msg.getMessage("GX_MnuView"), "gx_view", "", 0, true);
			this.add(viewMenu);
			this.addMenuItem(viewMenu, msg.getMessage("GX_MnuFirst"), "gx_first", "", 0, false, true, false);
			this.addMenuItem(viewMenu, msg.getMessage("GX_MnuPrevious"), "gx_prev", "", 0, false, true, false);
			this.addMenuItem(viewMenu, msg.getMessage("GX_MnuNext"), "gx_next", "", 0, false, true, false);
			this.addMenuItem(viewMenu, msg.getMessage("GX_MnuLast"), "gx_last", "", 0, false, true, false);

			//action menu.
			IMenu actionMenu = UIFactory.getMenu(msg.getMessage("GX_MnuActions"), "gx_actions", "", 0, true);
			this.add(actionMenu);
			this.addMenuItem(actionMenu, msg.getMessage("GX_MnuConfirm"), "gx_confirm", "", 0, false, true, false);
			this.addMenuItem(actionMenu, msg.getMessage("GX_MnuSelect"), "gx_select", "", 0, false, true, false);
			this.addMenuItem(actionMenu, msg.getMessage("GX_MnuRefresh"), "gx_refresh", "", 0, false, true, false);
			this.addMenuItem(actionMenu, msg.getMessage("GXM_mnudelrec"), "gx_delrec", "", 0, false, true, false);

			//window menu
			if (Application.getClientPreferences().getMDI_FORMS())
			{
				IMenu windowMenu = UIFactory.getMenu(msg.getMessage("GX_MnuWindow"), "gx_window", "", 0, true);
				this.add(windowMenu);
				this.addMenuItem(windowMenu, msg.getMessage("GXM_mnuarrange"), "gx_arrange", "", 0, false, true, false);
				this.addMenuItem(windowMenu, msg.getMessage("GX_MnuCascade"), "gx_cascade", "", 0, false, true, false);
				windowMenu.addSeparator();
				windowMenu.addActionListener(WindowsMenuItem.getActionListener(windowMenu));
			}

			//help menu
			IMenu helpMenu = UIFactory.getMenu(msg.getMessage("GX_MnuHelp"), "gx_help", "", 0, true);
			this.add(helpMenu);
			this.addMenuItem(helpMenu, msg.getMessage("GX_MnuContents"), "gx_index", "", 0, false, true, false);
			this.addMenuItem(helpMenu, msg.getMessage("GX_MnuSearch"), "gx_search", "", 0, false, true, false);
			this.addMenuItem(helpMenu, "", "", "", 0, false, true, true);
			this.addMenuItem(helpMenu, msg.getMessage("GX_MnuAbout"), "gx_about", "", 0, false, true, false);

			// The toolbar matches the default bar: three edit buttons, a separator, refresh,
			// another separator and help, each button named after its menu action.
			this.addToolBarButton("cut.gif", "gx_cut", msg.getMessage("GXM_toolcut"), true, false);
			this.addToolBarButton("copy.gif", "gx_copy", msg.getMessage("GXM_toolcopy"), true, false);
			this.addToolBarButton("paste.gif", "gx_paste", msg.getMessage("GXM_toolpaste"), true, false);
			this.addToolBarButton("", "", "", true, true);
			this.addToolBarButton("paint.gif", "gx_refresh", msg.getMessage("GX_BtnRefresh"), true, false);
			this.addToolBarButton("", "", "", true, true);
			this.addToolBarButton("help.gif", "gx_help", msg.getMessage("GX_BtnHelp"), true, false);

		}

		/// <summary>
		/// Returning false passes every action, including the navigation ones, on to
		/// standardActions whenever the panel does not take it.
		/// </summary>
		public override bool menuActionPerformed(string action)
		{
			return false;
		}

	}

}
