/*
 * Fans WFC mouse events on one control out to registered IMouseListener and IMouseMoveListener
 * objects, wrapping each event in a WFCMouseEvent. WFC handlers are attached on demand: the full
 * set on the first mouse listener, and the move handler on the first move listener. Each handler
 * first calls isActiveFormChild, which drops events from controls on inactive MDI children when
 * MDI forms are on in the client preferences. Mouse down records its source in mouseDownSource.
 * Edit controls report clicks on mouse up, and they count a click only when press and release hit
 * the same control.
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
using com.ms.wfc.util.collections;
using com.ms.com;
using com.elderen.dotnet;
using com.elderen.types;
using com.elderen.db;
namespace com.elderen.uifactory.wfc {
public class WFCMouseListener 
{
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public java.util.Vector list;
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public com.ms.wfc.ui.Control control;
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public java.util.Vector mouseMoveListeners;
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public object mouseDownSource;
	private bool hooked;
	public WFCMouseListener(com.ms.wfc.ui.Control control) 
	{
		list = new java.util.Vector();
		mouseMoveListeners = null;
		mouseDownSource = null;
		this.control = control;
	}
	public virtual void  removeListener(IMouseListener l)
	{
		list.removeElement(l);
	}
	/// <summary>
	/// Handlers are wired only once; removing all listeners leaves them attached.
	/// Edit controls report clicks on mouse up rather than on click.
	/// </summary>
	public virtual void  addListener(IMouseListener l)
	{
		list.addElement(l);
		if (!hooked)
		{
			hooked = true;
			control.addOnDoubleClick(new com.ms.wfc.core.EventHandler(this, "mouseClicked2"));
			if (control is com.ms.wfc.ui.Edit)
                control.addOnMouseUp(new com.ms.wfc.ui.MouseEventHandler(this, "mouseClickedEdit"));
			else 
			{
                control.addOnClick(new com.ms.wfc.core.EventHandler(this, "mouseClicked"));
                control.addOnMouseUp(new com.ms.wfc.ui.MouseEventHandler(this, "mouseReleased"));
            }
            control.addOnMouseEnter(new com.ms.wfc.core.EventHandler(this, "mouseEntered"));
            control.addOnMouseLeave(new com.ms.wfc.core.EventHandler(this, "mouseExited"));
            control.addOnMouseDown(new com.ms.wfc.ui.MouseEventHandler(this, "mousePressed"));
			control.addOnMouseWheel(new com.ms.wfc.ui.MouseEventHandler(this, "mouseWheel"));
		}
	}
	public virtual void  addListener(IMouseMoveListener l)
	{
		// Only the first move listener creates the vector and wires the move handler.
		if (mouseMoveListeners == null)
		{
			mouseMoveListeners = new java.util.Vector();
			control.addOnMouseMove(new com.ms.wfc.ui.MouseEventHandler(this, "mouseMoved"));
		}
		mouseMoveListeners.addElement(l);
	}
	public virtual void  removeListener(IMouseMoveListener l)
	{
        // The null check covers a removal made before any move listener was added.
        if (mouseMoveListeners != null)
            mouseMoveListeners.removeElement(l);
	}
	public virtual void  mouseMoved(object source, com.ms.wfc.ui.MouseEvent me)
	{
		if (isActiveFormChild(source))
		{
			java.util.Enumeration e = mouseMoveListeners.elements();
			while (e.hasMoreElements())
				((IMouseMoveListener)e.nextElement()).mouseMoved(new WFCMouseEvent(source, me));
		}
	}
	public virtual void  mousePressed(object source, com.ms.wfc.ui.MouseEvent me)
	{
		if (isActiveFormChild(source))
		{
			// Recorded before the listeners run, so mouseClickedEdit can match the later release
			// against it.
			mouseDownSource = source;
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
				((IMouseListener) e.nextElement()).mousePressed(new WFCMouseEvent(source, me));
		}
	}
	public virtual void  mouseClickedEdit(object source, com.ms.wfc.ui.MouseEvent me)
	{
		if (isActiveFormChild(source))
		{
			// A release on an edit control that was not also pressed there produces no click.
			if (mouseDownSource != source)
				return ;
			// A text field on a WFCPanel also forwards the click to its panel, shifted by the
			// field's left and top into panel coordinates; for example, a click at (5,3) in a
			// field at (100,40) reaches the panel as (105,43).
			if ((source is WFCTextField) && (((WFCTextField)source).getParent() is WFCPanel))
			{
				WFCTextField ctrl = (WFCTextField) source;
				WFCPanel panel = (WFCPanel) ctrl.getParent();
				com.ms.wfc.ui.MouseEvent me2 = new com.ms.wfc.ui.MouseEvent(me.button, me.clicks, ctrl.getLeft() + me.x, ctrl.getTop() + me.y, me.delta);
				panel.clickOnMouseListener(((WFCTextField) source).getParent(), me2);
			}
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
				((IMouseListener)e.nextElement()).mouseClicked(new WFCMouseEvent(source, me, 1));
		}
	}
	public virtual void  mouseReleased(object source, com.ms.wfc.ui.MouseEvent me)
	{
		if (isActiveFormChild(source))
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
				((IMouseListener) e.nextElement()).mouseReleased(new WFCMouseEvent(source, me));
		}
	}
	public virtual void  mouseClicked(object source, com.ms.wfc.core.Event me)
	{
		if (isActiveFormChild(source))
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
				((IMouseListener)e.nextElement()).mouseClicked(new WFCMouseEvent(source, me, 1));
		}
	}
	public virtual void  mouseClicked2(object source, com.ms.wfc.core.Event me)
	{
		if (isActiveFormChild(source))
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
				((IMouseListener)e.nextElement()).mouseClicked(new WFCMouseEvent(source, me, 2));
		}
	}
	public virtual void  mouseEntered(object source, com.ms.wfc.core.Event me)
	{
		if (isActiveFormChild(source))
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
				((IMouseListener)e.nextElement()).mouseEntered(new WFCMouseEvent(source, me, 0));
		}
	}
	public virtual void  mouseExited(object source, com.ms.wfc.core.Event me)
	{
		if (isActiveFormChild(source))
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
				((IMouseListener)e.nextElement()).mouseExited(new WFCMouseEvent(source, me, 0));
		}
	}
	private bool isActiveFormChild(object source)
	{
		// Example: with MDI forms on, a control on the frame itself or on the active child passes
		// and one on another child fails; with MDI forms off, or for a source that is not a
		// Control, the result is true.
		if (Application.getClientContext().getClientPreferences().getMDI_FORMS())
		{
			// If the frame does not exist yet, getInstance creates and shows it here.
			com.ms.wfc.ui.Form mdiform = WFCMDIFrame.getInstance();
			com.ms.wfc.ui.Form activeChild = mdiform.getActiveMDIChild();
			if (source is com.ms.wfc.ui.Control)
			{
				com.ms.wfc.ui.Form form = ((com.ms.wfc.ui.Control) source).getForm();
				if (mdiform == form)
					return true;
				return (bool) (activeChild == form?true:false);
			}
		}
		return true;
	}
	public virtual void  mouseWheel(object source, com.ms.wfc.ui.MouseEvent me)
	{
		if (isActiveFormChild(source))
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
				((IMouseListener)e.nextElement()).mouseWheel(new WFCMouseEvent(source, me));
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
