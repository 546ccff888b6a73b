/*
 * Wraps a WFC MenuItem behind the IMenu interface and keeps a name, which is sent as the command
 * of each action event. The long constructor builds a clickable item. It can make the item toggle
 * its own check mark, it combines modifier and key code into a shortcut, and it always hooks the
 * click handler that forwards to the action listener. The short constructor builds a menu with no
 * handler; addActionListener then hooks the popup event instead. The GX accessors translate
 * between booleans and 0 or 1 integer flags.
 */
using System;
using java.awt;
using java.awt.im;
using java.awt.image;
using java.awt.peer;
using java.util;
using com.ms.wfc.ui;
using com.ms.wfc.html;
using com.ms.wfc.data;
using com.ms.wfc.core;
using com.ms.wfc.app;
using com.ms.wfc.util;
using com.ms.com;
using com.elderen.types;
using com.elderen.dotnet;
namespace com.elderen.uifactory.wfc {
[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/uifactory/IMenu;")]
public class WFCMenu  : IMenu
{
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public com.ms.wfc.ui.MenuItem menu;
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public string name;

	[com.ms.vjsharp.cor.JavaFlags(0)]

	public IActionListener actionListener;
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public bool hasActionListener;
	public WFCMenu(string caption, string name, string shortcut, int modifier, bool @checked, bool enabled, bool separator, int keyCode) 
	{
		hasActionListener = false;
		this.name = name;
		menu = new com.ms.wfc.ui.MenuItem();
		setText(caption);
		// Items created checked also flip their check mark on every click; items created unchecked
		// get no toggle handler.
		if (@checked)
		{
			menu.setChecked(true);
			menu.addOnClick(new com.ms.wfc.core.EventHandler(this, "checkmenu_click"));
		}
		if (keyCode != 0)
		{
			// The shortcut is the modifier ORed with the key code; a key code of 0 means no
			// shortcut is set.
			menu.setShortcut(modifier | keyCode);
			menu.setShowShortcut(true);
		}
		menu.setEnabled(enabled);
		menu.addOnClick(new com.ms.wfc.core.EventHandler(this, "menu_click"));
		hasActionListener = true;
	}
	public virtual void  addSeparator()
	{
		// A separator is a child item whose text is a single hyphen.
		menu.add(new com.ms.wfc.ui.MenuItem("-"));
	}
	private void  checkmenu_click(object source, com.ms.wfc.core.Event e)
	{
		// XOR with true inverts the current check state.
		bool flip = true;
		menu.setChecked(menu.getChecked() ^ flip);
	}
	public WFCMenu(string caption, string name, string shortcut, int modifier, bool enabled) 
	{
		hasActionListener = false;
		this.name = name;
		menu = new com.ms.wfc.ui.MenuItem();
		menu.setText(caption);
		menu.setEnabled(enabled);
	}
	public virtual IMenuItem add(IMenuItem menuItem)
	{
		menu.add((com.ms.wfc.ui.MenuItem) menuItem.getUIPeer());
		return menuItem;
	}
	public virtual string getName()
	{
		return name;
	}
	public virtual object getUIPeer()
	{
		return menu;
	}
	public virtual void  addActionListener(IActionListener actionListener)
	{
		this.actionListener = actionListener;
		if (!hasActionListener)
		{
			hasActionListener = true;
			// Menus from the short constructor report on popup, when their submenu opens, rather
			// than on click.
			menu.addOnPopup(new com.ms.wfc.core.EventHandler(this, "menu_click"));
		}
	}
	/// <summary>
	/// Does nothing if no action listener was set before the click.
	/// </summary>
	private void  menu_click(object source, com.ms.wfc.core.Event e)
	{
		if (actionListener != null)
			actionListener.actionPerformed(new WFCActionEvent(this, 0, name));
	}
	public virtual void  setVisible(bool visible)
	{
		menu.setVisible(visible);
	}
	public virtual bool getVisible()
	{
		return menu.getVisible();
	}
	public virtual void  setText(string text)
	{
		menu.setText(text);
	}
	public virtual string getText()
	{
		return menu.getText();
	}
	public virtual string getCaption()
	{
		return menu.getText();
	}
	public virtual void  setCaption(string text)
	{
		menu.setText(text);
	}
	public virtual void  setGXVisible(int value)
	{
		// Any nonzero value counts as true; the matching getters return 1 or 0.
		menu.setVisible(value == 0?false:true);
	}
	public virtual sbyte getGXVisible()
	{
		return menu.getVisible()?( (sbyte) 1):( (sbyte) 0);
	}
	public virtual void  setGXEnabled(int value)
	{
		menu.setEnabled(value == 0?false:true);
	}
	public virtual sbyte getGXEnabled()
	{
		return menu.getEnabled()?( (sbyte) 1):( (sbyte) 0);
	}
	public virtual void  setGXChecked(int value)
	{
		menu.setChecked(value == 0?false:true);
	}
	public virtual sbyte getGXChecked()
	{
		return menu.getChecked()?( (sbyte) 1):( (sbyte) 0);
	}
	public virtual int getMenuItemCount()
	{
		return menu.getMenuItemCount();
	}
	public virtual void  removeMenuItem(int index)
	{
		menu.removeMenuItem(index);
	}
	public virtual void  dispose()
	{
		// A second call does nothing, since menu is null by then.
		if (menu != null)
		{
			menu.dispose();
			menu = null;
		}
	}
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override string ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
}
}
