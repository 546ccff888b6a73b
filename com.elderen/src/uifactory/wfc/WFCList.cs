/*
 * Adapts a WFC list box to the IList and IFillParent interfaces, so callers deal in rgb ints,
 * IFont wrappers and listener interfaces rather than WFC types. Item, focus and key listeners go
 * to helper objects that are created on first use. Mouse listeners are kept in a local vector and
 * fed from one mouse-down handler. When the list is built with a panel, it can register as a
 * fill-parent listener. It then copies its background from whatever component lies at its
 * location, so it takes on the fill color of a rectangle drawn under it.
 */
using System.Collections;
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
using com.ms.com;
using com.elderen.dotnet;
using com.microsoft.visualj.http;
using com.microsoft.visualj.util;
using com.microsoft.visualj.security;
namespace com.elderen.uifactory.wfc {
[com.ms.vjsharp.cor.JavaInterfaces("2;com/elderen/uifactory/IList;com/elderen/uifactory/IFillParent;")]
public class WFCList  : com.ms.wfc.ui.ListBox, IList, IFillParent
{
	/// <summary>
	/// Stays null when the constructor gets no panel; setFillParent checks for that before using
	/// it.
	/// </summary>
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public WFCPanel panel;
	/// <summary>
	/// True only while select is running setSelectedIndex; isSelectingState reports it, so code
	/// reached from that call can tell the change came from select.
	/// </summary>
	private bool fz;
	private WFCItemListener ItemListener;
	private WFCFocusListener FocusListener;
	private WFCKeyListener KeyListener;
	/// <summary>
	/// Mouse listeners in the order they were added; the mouse-down handler is wired when the first
	/// one arrives.
	/// </summary>
	private java.util.Vector mouseList;
	/// <summary>
	/// Mirrors the tab stop, starting false to match the setTabStop(false) call in the constructor.
	/// </summary>
	private bool focusTraversable;
	private string tooltip;
	public WFCList(com.elderen.ui.GXPanel panel) 
	{
		fz = false;
		mouseList = new java.util.Vector();
		focusTraversable = false;
		// With integral height off, the list keeps exactly the height it is given instead of
		// snapping to whole rows; the tab stop stays off until setFocusTraversable turns it on.
		setIntegralHeight(false);
		this.setTabStop(false);
		// The panel's IPanel peer is cast to WFCPanel, so it must be one.
		if (panel != null)
			this.panel = (WFCPanel)panel.getIPanel();
	}
	/// <summary>
	/// With no panel the listener is not registered and fillParentChanged is not run.
	/// </summary>
	public virtual void  setFillParent(bool fillParent)
	{
		if (panel != null)
		{
			if (fillParent)
				panel.addFillParentListener(this);
			else 
				panel.removeFillParentListener(this);
		}
		if (panel != null)
			fillParentChanged(this);
	}
	public virtual void  fillParentChanged(IComponent source)
	{
		// Looks up the panel component at this list's top-left position: a WFCGXRectangle there
		// gives its fill color, any other component gives its background, and with nothing there
		// the panel's own background is used.
		IComponent bw = panel.getComponentAt(this.getLocation());
		if (bw != null)
		{
			if (bw is WFCGXRectangle)
				this.setBackColor(new com.ms.wfc.ui.Color(((WFCGXRectangle) bw).getFillColor()));
			else 
				setIBackground(bw.getIBackground());
			// Invalidating forces a repaint with the new color; the branch with no component under
			// the list only sets the background.
			this.invalidate();
		}
		else 
			setIBackground(panel.getIBackground());
	}
	[com.ms.vjsharp.cor.JavaFlags(4)]

	public override bool processDialogKey(int keyData)
	{
		// Reports every dialog key as unhandled and does not call the base implementation.
		return false;
	}
	public virtual void  changeItemAt(int item, string description)
	{
		setItem(item, description);
	}
	public virtual void  select(int i)
	{
		// The flag is raised only for the duration of the selection change.
		fz = true;
		setSelectedIndex(i);
		fz = false;
	}
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public virtual bool isSelectingState()
	{
		return fz;
	}
	public virtual void  addItem(string i)
	{
		base.addItem(i);
	}
	public virtual void  insertItemAt(int idx, string description)
	{
		insertItem(idx, description);
	}
	public virtual bool isEventSource(object source)
	{
		return (bool) (source == this?true:false);
	}
	public virtual object getUIPeer()
	{
		return this;
	}
	public virtual int getParentIBackground()
	{
		if (this.getParent() != null)
		{
			return this.getParent().getBackColor().getRGB();
		}
		else 
		{
			// int.MaxValue is the value returned when there is no parent to take a color from.
			return int.MaxValue;
		}
	}
	public virtual int getIBackground()
	{
		return this.getBackColor().getRGB();
	}
	public virtual int getIForeground()
	{
		return this.getForeColor().getRGB();
	}
	public virtual void  setIBackground(int rgb)
	{
		this.setBackColor(new com.ms.wfc.ui.Color(rgb));
	}
	public virtual void  setIForeground(int rgb)
	{
		this.setForeColor(new com.ms.wfc.ui.Color(rgb));
	}
	public virtual IFont getIFont()
	{
		return new WFCFont(this.getFont());
	}
	public virtual void  setIFont(IFont f)
	{
		// The font's UI peer is cast straight to a WFC Font, so the IFont must wrap one.
		this.setFont((com.ms.wfc.ui.Font) f.getUIPeer());
	}
	/// <summary>
	/// Built on the first add or remove, so a list that never gets item listeners never creates the
	/// helper.
	/// </summary>
	private WFCItemListener getItemListener()
	{
		if (ItemListener == null)
			ItemListener = new WFCItemListener(this);
		return ItemListener;
	}
	public virtual void  removeItemListener(IItemListener l)
	{
		getItemListener().removeListener(l);
	}
	public virtual void  addItemListener(IItemListener l)
	{
		getItemListener().addListener(l);
	}
	private WFCFocusListener getFocusListener()
	{
		if (FocusListener == null)
			FocusListener = new WFCFocusListener(this);
		return FocusListener;
	}
	public virtual void  removeFocusListener(IFocusListener l)
	{
		getFocusListener().removeListener(l);
	}
	public virtual void  addFocusListener(IFocusListener l)
	{
		getFocusListener().addListener(l);
	}
	private WFCKeyListener getKeyListener()
	{
		if (KeyListener == null)
			KeyListener = new WFCKeyListener(this);
		return KeyListener;
	}
	public virtual void  removeKeyListener(IKeyListener l)
	{
		getKeyListener().removeListener(l);
	}
	public virtual void  addKeyListener(IKeyListener l)
	{
		getKeyListener().addListener(l);
	}
	public virtual void  addMouseListener(IMouseListener l)
	{
		mouseList.addElement(l);
		if (mouseList.size() == 1)
			this.addOnMouseDown(new com.ms.wfc.ui.MouseEventHandler(this, "mouseClicked"));
	}
	/// <summary>
	/// Wired to mouse down, yet each listener receives mouseReleased, with a new WFCMouseEvent
	/// wrapping the WFC event for each call.
	/// </summary>
	public virtual void  mouseClicked(object source, com.ms.wfc.ui.MouseEvent me)
	{
		java.util.Enumeration e = mouseList.elements();
		while (e.hasMoreElements())
			((IMouseListener)e.nextElement()).mouseReleased(new WFCMouseEvent(this, me));
	}
	public virtual bool isFocusTraversable()
	{
		return focusTraversable;
	}
	public virtual void  setFocusTraversable(bool focusTraversable)
	{
		this.focusTraversable = focusTraversable;
		// Keeps the WFC tab stop in step with the stored flag.
		this.setTabStop(focusTraversable);
	}
	public virtual bool isEnabled()
	{
		return this.getEnabled();
	}
	public virtual bool isVisible()
	{
		return this.getVisible();
	}
	/// <summary>
	/// Always reports true; validate below only invalidates the control so it repaints.
	/// </summary>
	public virtual bool isValid()
	{
		return true;
	}
	public virtual void  validate()
	{
		this.invalidate();
	}
	public virtual void  requestFocus()
	{
		// Focus is given by making this the active control of its form, after the permission
		// check.
		PolicyEngine.assertPermission(1);
		this.getForm().setActiveControl(this);
	}
	public virtual void  repaint()
	{
		// repaint maps to the control's update call.
		this.update();
	}
	public virtual void  setTooltip(string tooltip)
	{
		// The tooltip text is stored here and also handed to the owning form, which must be a
		// WFCFrame.
		this.tooltip = tooltip;
		((WFCFrame) this.getForm()).setTooltip(this, tooltip);
	}
	public virtual string getTooltip()
	{
		return tooltip;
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
