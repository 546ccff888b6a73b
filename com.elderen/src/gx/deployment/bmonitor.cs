/*
 * Builds the menu bar for a monitoring screen. File holds Exit. Actions holds read-only and
 * read-write pool information, reset namespace and server shutdown. Help holds About, plus one
 * Help toolbar button. Items only carry action id strings such as ro_pool and shut_down_as; this
 * class acts on none itself, since `menuActionPerformed` returns false and `initialize` is empty.
 */
using System;
using com.elderen.ui;
using com.elderen.uifactory;
using com.ms.vjsharp.cor;

namespace com.elderen.gx.deployment
{
	 
	public sealed class bmonitor:GXMenuBar
	{
		public bmonitor(GXWorkpanel listener)
			:base(listener)
		{
		}
		public bmonitor(Object wp)
            : base(wp)
		{
		}
		[JavaFlags(4)]
		public override void initMenuBar()
		{
			IMenu menuFile = UIFactory.getMenu("&File", "gx_file", "", 0, true);
			add(menuFile);
			addMenuItem(menuFile, "E&xit", "gx_exit", "", 0, false, true, false, 0);

			IMenu menuActions = UIFactory.getMenu("&Actions", "gx_actions", "", 0, true);
			add(menuActions);
			addMenuItem(menuActions, "Read/&Only Pool Information", "ro_pool", "", 0, false, true, false, 0);
			addMenuItem(menuActions, "Read/&Write Pool Information", "rw_pool", "", 0, false, true, false, 0);
			addMenuItem(menuActions, "", "", "", 0, false, true, true, 0);
			addMenuItem(menuActions, "Reset &Namespace", "reset_ns", "", 0, false, true, false, 0);
			addMenuItem(menuActions, "&Shut down Application Server", "shut_down_as", "", 0, false, true, false, 0);

			IMenu menuHelp = UIFactory.getMenu("&Help", "gx_help", "", 0, true);
			add(menuHelp);
			addMenuItem(menuHelp, "&About", "gx_about", "", 0, false, true, false, 0);
			
			// The toolbar button shares gx_about with the Help menu item, so both raise the same
			// action.
			addToolBarButton("Help.bmp", "gx_about", "Help", true, false);
		}
		
		public override bool menuActionPerformed(System.String action)
		{
			return false;
		}
		
		public override void  initialize()
		{
		}
	}
}
