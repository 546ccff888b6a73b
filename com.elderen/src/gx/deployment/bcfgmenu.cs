/*
 * Builds the menu bar and toolbar for a configuration-file screen. The File menu holds open, save,
 * save-as, a blank entry and exit; the Help menu holds About. The toolbar has open and help
 * buttons. Each item carries an action id string, but this class acts on none itself:
 * `menuActionPerformed` returns false and `initialize` does nothing.
 */
using System;
using com.elderen;
using com.elderen.ui;
using com.elderen.uifactory;
using com.ms.vjsharp.cor;

namespace com.elderen.gx.deployment
{
	 
	public sealed class bcfgmenu:GXMenuBar
	{
		public bcfgmenu(GXWorkpanel listener)
			:base(listener)
		{
		}
		public bcfgmenu(Object wp)
            : base(wp)
		{
		}
		[JavaFlags(4)]
		public override void initMenuBar()
		{
			IMenu menuFile = UIFactory.getMenu("&File", "gx_file", "", 0, true);
			add(menuFile);
			addMenuItem(menuFile, "&Open Configuration File", "id_open_cfg_file", "", 0, false, true, false, 0);
			addMenuItem(menuFile, "&Save Configuration File", "id_save_cfg_file", "", 0, false, true, false, 0);
			addMenuItem(menuFile, "Save &As ...", "id_save_as", "", 0, false, true, false, 0);
			addMenuItem(menuFile, "", "", "", 0, false, true, true, 0);
			addMenuItem(menuFile, "E&xit", "gx_exit", "", 0, false, true, false, 0);

			IMenu menuHelp = UIFactory.getMenu("Help", "gx_help", "", 0, true);
			add(menuHelp);
			addMenuItem(menuHelp, "&About", "gx_about", "", 0, false, true, false, 0);
			
			// The open button reuses id_open_cfg_file, so it raises the same action id as the File
			// menu item.
			addToolBarButton("Open.bmp", "id_open_cfg_file", "Open Configuration File", true, false);
			// A button with empty image, id and tip and a last argument of true, placed between
			// the two real buttons.
			addToolBarButton("", "", "", true, true);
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
