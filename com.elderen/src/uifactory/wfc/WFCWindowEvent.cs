/*
 * Wraps a WFC CancelEvent and its source so that window listeners can inspect a closing window and
 * veto the close. getUIPeer returns the wrapped event, and cancelEvent sets its cancel flag, a
 * change seen by every wrapper that shares that event.
 */
using System;
using com.ms.wfc.core;
using java.lang;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
namespace com.elderen.uifactory.wfc
{
	[JavaInterfaces("1;com/elderen/uifactory/IWindowEvent;")]
	public class WFCWindowEvent : com.elderen.uifactory.IWindowEvent
	{
		[JavaFlags(0)]
		public CancelEvent @event;
		[JavaFlags(0)]
		public System.Object source;
		public WFCWindowEvent(System.Object source, com.ms.wfc.core.CancelEvent e)
		{
			@event = e;
			this.source = source;
		}
		virtual public System.Object getUIPeer()
		{
			return @event;
		}
		virtual public System.Object getSource()
		{
			return source;
		}
		virtual public void  cancelEvent()
		{
			@event.cancel = true;
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public  virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
