/*
 * Carries mouse data from WFC events to listener interfaces and is built in one of two ways. Given
 * a WFC MouseEvent, it copies position, click count and wheel delta from it. Given a plain event
 * and a click count, it reads the current cursor position and converts it to the source control's
 * client coordinates. Right-button events count as popup triggers and then report zero clicks.
 * consume only sets a flag that callers can read back.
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
[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/uifactory/IMouseEvent;")]
public class WFCMouseEvent  : IMouseEvent
{
	private com.ms.wfc.ui.MouseEvent mevent;
	private int x;
	private int y;
	private com.ms.wfc.core.Event evt;
	private object source;
	private int clicks;
	[com.ms.vjsharp.cor.JavaFlags(0)]

	public bool consumed;
	public WFCMouseEvent(object source, com.ms.wfc.core.Event e, int clicks) 
	{
		consumed = false;
		this.clicks = clicks;
		evt = e;
		this.source = source;
		// Source must be null or a Control; the cursor's screen position becomes a 1x1 rectangle
		// mapped into client coordinates, and without a control on a form x and y stay 0.
		com.ms.wfc.ui.Control ctrl = (com.ms.wfc.ui.Control) source;
		if (ctrl != null && ctrl.getForm() != null)
		{
			com.ms.wfc.ui.Rectangle rectangle = ctrl.rectToClient(new com.ms.wfc.ui.Rectangle(com.ms.wfc.ui.Control.getMousePosition().x, com.ms.wfc.ui.Control.getMousePosition().y, 1, 1));
			x = rectangle.x;
			y = rectangle.y;
		}
	}
	public WFCMouseEvent(object source, com.ms.wfc.ui.MouseEvent e) 
	{
		consumed = false;
		mevent = e;
		this.source = source;
		x = e.x;
		y = e.y;
		clicks = e.clicks;
	}
	public virtual object getSource()
	{
		return source;
	}
	public virtual void  consume()
	{
		consumed = true;
	}
	public virtual bool isConsumed()
	{
		return consumed;
	}
	public virtual int getY()
	{
		return y;
	}
	public virtual int getX()
	{
		return x;
	}
	public virtual bool isPopupTrigger()
	{
		// Checks the wrapped MouseEvent first, then a plain event that is itself a MouseEvent;
		// anything else is not a popup trigger.
		if (mevent != null)
			return mevent.button == com.ms.wfc.ui.MouseButton.RIGHT?true:false;
		else if (evt != null && evt is com.ms.wfc.ui.MouseEvent)
			return ((com.ms.wfc.ui.MouseEvent) evt).button == com.ms.wfc.ui.MouseButton.RIGHT?true:false;
		else 
			return false;
	}
	public virtual int getClickCount()
	{
		// Example: a right-button double click reports 0 here rather than 2.
		if (!isPopupTrigger())
			return clicks;
		else 
			return 0;
	}
	public override string ToString()
	{
		// Includes both wrapped events and this object's hash code.
		return new java.lang.StringBuffer().append("MouseEvent ").append(mevent).append(" Event: ").append(evt).append(" this ").append(this is string?com.ms.vjsharp.lang.StringImpl.hashCode((string)(object) this):com.ms.vjsharp.lang.ObjectImpl.hashCode(this)).ToString();
	}
	public virtual int getWheelDelta()
	{
		// A wheel delta exists only when the event was built from a MouseEvent; otherwise it is 0.
		if (mevent != null)
			return mevent.delta;
		else 
			return 0;
	}
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
}
