/*
 * Supplies the standard menu bar and toolbar for a work panel. The bar has File, Edit, Actions, a
 * Window menu when MDI forms are on, and Help, plus cut, copy, paste, refresh and help buttons.
 * Everything is built in initMenuBar, which the base constructor runs. Captions come from the
 * client message table, and each entry is known by a gx_ name. The class handles no action itself,
 * so every click goes to the panel and then to the base standard actions.
 */
using com.ms.vjsharp;
using com.ms.vjsharp.cor;

using com.elderen.uifactory;
using com.elderen;

namespace com.elderen.ui
{
	public sealed class GXMenuBarDefault : GXMenuBar
	{
		public GXMenuBarDefault(GXWorkpanel listener) : base(listener)
		{
		}

		[JavaFlags(4)]
		public override void initialize()
		{
		}

		[JavaFlags(4)]
		public override void initMenuBar()
		{
			// The message keys give only captions; the second string of each call is the item name
			// that handlers receive.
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
			// Empty caption and name with separator true add a divider only, and nothing is
			// registered.
			this.addMenuItem(editMenu, "", "", "", 0, false, true, true);
			this.addMenuItem(editMenu, msg.getMessage("GXM_mnuselectall"), "gx_selectall", "", 0, false, true, false);

			// actions menu
			IMenu actionMenu = UIFactory.getMenu(msg.getMessage("GX_MnuActions"), "gx_actions", "", 0, true);
			this.add(actionMenu);
			this.addMenuItem(actionMenu, msg.getMessage("GX_MnuRefresh"), "gx_refresh", "", 0, false, true, false);

			//window menu
			if (Application.getClientPreferences().getMDI_FORMS())
			{
				// Built only when the client preferences enable MDI forms. The listener from
				// WindowsMenuItem is attached to the menu itself, after its two registered entries
				// and a separator.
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

			// Button names reuse menu names such as gx_cut, so a button and its entry raise the
			// same action while sitting in separate registries.
			this.addToolBarButton("cut.gif", "gx_cut", msg.getMessage("GXM_toolcut"), true, false);
			this.addToolBarButton("copy.gif", "gx_copy", msg.getMessage("GXM_toolcopy"), true, false);
			this.addToolBarButton("paste.gif", "gx_paste", msg.getMessage("GXM_toolpaste"), true, false);
			// A separator: the empty image, name and tooltip are ignored.
			this.addToolBarButton("", "", "", true, true);
			this.addToolBarButton("paint.gif", "gx_refresh", msg.getMessage("GX_BtnRefresh"), true, false);
			this.addToolBarButton("", "", "", true, true);
			this.addToolBarButton("help.gif", "gx_help", msg.getMessage("GX_BtnHelp"), true, false);
		}

		/// <summary>
		/// Returning false sends every action the panel leaves unhandled on to standardActions.
		/// </summary>
		public override bool menuActionPerformed(string action)
		{
			return false;
		}
	}

}
