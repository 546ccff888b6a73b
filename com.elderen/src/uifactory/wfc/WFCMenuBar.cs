/*
 * Exposes a WFC main menu as an IMenuBar, accepting top-level menus through their WFC MenuItem
 * peers and returning itself as its own peer.
 */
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
using com.elderen.dotnet;
namespace com.elderen.uifactory.wfc {
[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/uifactory/IMenuBar;")]
public class WFCMenuBar  : com.ms.wfc.ui.MainMenu, IMenuBar
{
	public WFCMenuBar()
	{
	}
	public virtual int getClientHeight()
	{
		// Reports no client height of its own.
		return 0;
	}
	public virtual IMenu add(IMenu menu)
	{
		// The menu's peer must be a WFC MenuItem; the same IMenu is returned so calls can be
		// chained.
		base.add((com.ms.wfc.ui.MenuItem) menu.getUIPeer());
		return menu;
	}
	public virtual object getUIPeer()
	{
		return this;
	}
	public override void  dispose()
	{
		base.dispose();
	}
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public override object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
}
