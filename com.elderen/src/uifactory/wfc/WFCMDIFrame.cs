/*
 * Provides the MDI container window shared through getInstance, which creates it on first call and
 * keeps it in the static instance field. The constructor sizes the form to the screen's working
 * area, shows it at the origin and then maximizes it. It also hooks closing, so a close can be
 * vetoed after disableMDIClose. Toolbars and status panels from the neutral interfaces are added
 * as WFC controls through their UI peers, and child windows are listed and switched by title and
 * index. setMDIBitmap keeps an optional background bitmap in image and bitmapShow. It attaches
 * paint and resize handlers to the MDI client when a bitmap first appears and detaches them when
 * none is found.
 */
using System;
using System.ComponentModel;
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
using com.ms.wfc.util.collections;
using com.ms.wfc.api;
using com.ms.com;
using com.microsoft.visualj.http;
using com.microsoft.visualj.util;
using com.microsoft.visualj.security;
using com.elderen.dotnet;
using com.ms.win32;
namespace com.elderen.uifactory.wfc {
[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/uifactory/IMDIFrame;")]
public partial class WFCMDIFrame  : com.ms.wfc.ui.Form, IMDIFrame
{
	[com.ms.vjsharp.cor.JavaFlags(8)]
	new public static WFCMDIFrame instance;

	private com.ms.wfc.ui.ToolBar wfcToolbar;
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public bool statusBarSet;
	private bool closeDisabled;
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public bool invalidated;
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public com.ms.wfc.ui.Bitmap image;
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public int bitmapShow;
	public WFCMDIFrame() 
	{
		statusBarSet = false;
		closeDisabled = false;
		image = null;
		bitmapShow = 0;
		setIsMDIContainer(true);
		setWindowState(com.ms.wfc.ui.FormWindowState.NORMAL);
		// Sizing to the working area before showing gives the restored window a screen-sized
		// client area; the form is then moved to the origin and maximized.
		this.setClientSize(SystemInformation.getWorkingArea().width, SystemInformation.getWorkingArea().height);
		setVisible(true);
		this.setLocation(0, 0);
		setWindowState(com.ms.wfc.ui.FormWindowState.MAXIMIZED);
        addOnClosing(new com.ms.wfc.core.CancelEventHandler(this, "windowClosing"));
	}
	private void windowClosing(object source, com.ms.wfc.core.CancelEvent e)
	{
		// Unless closing was disabled, the MDI client is cleaned up and the close goes ahead;
		// otherwise cancelling the CancelEvent keeps the frame open.
		if (!closeDisabled)
			Application.cleanupMDIClient();
		else
			e.cancel = true;
	}
	public static WFCMDIFrame getInstance()
	{
		// The first call constructs, and so shows, the frame.
		if (instance == null)
			instance = new WFCMDIFrame();
		return instance;
	}
	/// <summary>
	/// A null toolBar removes the current toolbar. Redraw is
	/// locked while the old toolbar is swapped for the new one, and unlocked by passing 0.
	/// </summary>
	public virtual void  setToolBar(IToolBar toolBar)
	{
		// Comparing the current toolbar with the new one's peer makes setting the same toolbar
		// again a no-op.
		if (wfcToolbar == (toolBar == null ? null : toolBar.getUIPeer()))
			return ;
		PolicyEngine.assertPermission(1);
		User32.LockWindowUpdate(this.getHandle());
		if (wfcToolbar != null)
			remove(wfcToolbar);
		if (toolBar != null)
		{
			wfcToolbar = (com.ms.wfc.ui.ToolBar) toolBar.getUIPeer();
			add(wfcToolbar);
		}
		else
			wfcToolbar = null;
		User32.LockWindowUpdate(0);
	}
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public virtual void  setStatusBar(IPanel c)
	{
		if (!statusBarSet)
		{
			// The status panel is added and then docked to the bottom.
			com.ms.wfc.ui.Control ctl = (com.ms.wfc.ui.Control) c.getUIPeer();
			add(ctl);
			ctl.setDock(com.ms.wfc.ui.ControlDock.BOTTOM);
			statusBarSet = true;
		}
	}
	public virtual void  add(IPanel c, string loc)
	{
		com.ms.wfc.ui.Control ctl = (com.ms.wfc.ui.Control) c.getUIPeer();
		add(ctl);
		// Only BorderLayout.SOUTH changes docking; any other location leaves the control's dock as
		// it was.
		if (com.ms.vjsharp.lang.StringImpl.equals(loc, java.awt.BorderLayout.SOUTH))
			ctl.setDock(com.ms.wfc.ui.ControlDock.BOTTOM);
	}
	public virtual void  disableMDIClose()
	{
		closeDisabled = true;
	}
	public virtual void  disableMDIMaximizeButton()
	{
		setMaximizeBox(false);
	}
	public virtual void  disableMDIMinimizeButton()
	{
		setMinimizeBox(false);
	}
	public virtual string[] listWindows()
	{
		com.ms.wfc.ui.Form[] mchilds = getMDIChildren();
		// Titles come back in the order getMDIChildren returns the children.
		string[] names = new string[mchilds.Length];
		for (int i = 0; i < mchilds.Length; i++)
			names[i] = mchilds[i].getText();
		return names;
	}
	public virtual void  switchWindow(string title, int idx)
	{
		com.ms.wfc.ui.Form[] mchilds = getMDIChildren();
		// idx must lie within the child array, and the child there must have this title, ignoring
		// case, or nothing happens.
		if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(mchilds[idx].getText(), title))
		{
			setActiveControl(mchilds[idx]);
			mchilds[idx].bringToFront();
		}
	}
	public virtual void  onresize(object o, com.ms.wfc.core.Event evt)
	{
		// Marks the frame as invalidated and invalidates the MDI client so it repaints at the new
		// size.
		invalidated = true;
		getMDIClient().invalidate();
	}
	public virtual com.elderen.ui.GXStatusBar getMDIStatusBar(int left, int top, int width, int height, com.elderen.ui.GXWorkpanel wkp)
	{
		return new com.elderen.ui.GXStatusBar(left, top, width, height, true, wkp);
	}
	public virtual short setMDIBitmap(string bitmapName, int type)
	{
		// Example: the first call with a bitmap that is found, while image is null, attaches both
		// handlers; a later call with another found bitmap skips attaching because image is set; a
		// call whose bitmap is not found detaches them and leaves image null.
		com.ms.wfc.ui.Bitmap background = WFCUIFactory.getImage(bitmapName);
		if (background == null)
		{
			getMDIClient().removeOnPaint(new com.ms.wfc.ui.PaintEventHandler(this, "onpaint"));
			getMDIClient().removeOnResize(new com.ms.wfc.core.EventHandler(this, "onresize"));
		}
		else if (image == null)
		{
			getMDIClient().addOnPaint(new com.ms.wfc.ui.PaintEventHandler(this, "onpaint"));
			getMDIClient().addOnResize(new com.ms.wfc.core.EventHandler(this, "onresize"));
		}
		image = background;
		bitmapShow = type;
		getMDIClient().invalidate();
		// Always returns 0.
		return 0;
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
