/*
 * Wraps the parent control's context menu, creating an empty one if the parent has none, and keeps
 * a hashtable from each native MenuItem to its IMenuItem so that lookups by index on the native
 * menu can be answered in interface terms. For an Edit parent, default items are added and
 * menuShown runs each time the menu pops up.
 */
using System;
using System.Collections;
using com.ms.wfc.app;
using com.ms.wfc.data;
using com.ms.wfc.html;
using com.ms.wfc.ui;
using com.ms.wfc.core;
using Object = System.Object;
using util = com.ms.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.elderen.uifactory.wfc
{
	using PopupMenu = com.elderen.ui.PopupMenu;
	
	public class WFCPopupMenu:PopupMenu
	{
		public ContextMenu menu;
		
		/// <summary>
		/// Keyed by native MenuItem; entries put on the native menu some other way have no key
		/// here, so getIndex skips them and getItem returns null.
		/// </summary>
		public java.util.Hashtable items;
		
		public WFCPopupMenu(IComponent parent):base(parent)
		{
			items = new java.util.Hashtable();
			Control p = (Control) parent;
			if (p.getContextMenu() == null)
				p.setContextMenu(new ContextMenu());
			menu = p.getContextMenu();
			if (parent is Edit)
			{
				base.addDefaultItems();
				menu.addOnPopup(new com.ms.wfc.core.EventHandler(this, "menu_click"));
			}
		}
		
		private void  menu_click(Object source, Event e)
		{
			menuShown();
		}

		public override void  addSeparator()
		{
			MenuItem menu = new MenuItem("-");
            this.menu.add(menu);
			// The separator gets its own IMenuItem so getItem also works for it.
			items.put(menu, UIFactory.getMenuItem("-", "", "", 0, false, true, true, 0));
		}

		public override IMenuItem add(IMenuItem menuItem)
		{
			MenuItem menu = (MenuItem) menuItem.getUIPeer();
			items.put(menu, menuItem);
			this.menu.add(menu);
			return menuItem;
		}

		public override int getIndex(String action)
		{
			MenuItem[] items1 = this.menu.getMenuItems();
			for (int i = 0; i < items1.Length; i++)
			{
				Object obj = items.get(items1[i]);
				// Matches the name of the item that the native entry maps to.
				if ((obj != null) && (StringImpl.equals(action, ((IMenuItem) obj).getName())))
					return i;
			}
			// -1 when no mapped item has that name.
			return - 1;
		}

		public override IMenuItem getItem(int index)
		{
			return (IMenuItem) items.get(this.menu.getMenuItem(index));
		}

		public override Object getUIPeer()
		{
			return menu;
		}
		
		public override int getMenuItemCount()
		{
			return menu.getMenuItemCount();
		}

		public override void  removeMenuItem(int index)
		{
			MenuItem item = this.menu.getMenuItem(index);
			items.remove(item);
			this.menu.remove(item);
		}
		
		public override void  dispose()
		{
			// NOTE: do nothing
		}
	}
}
