/*
 * Wraps an AWT WindowEvent behind the IWindowEvent interface: the peer is the event itself, and
 * the source is read from it on each call.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.awt
{
	[JavaInterfaces("1;com/elderen/uifactory/IWindowEvent;")]public class AWTWindowEvent : IWindowEvent
	{
		[JavaFlags(0)]public java.awt.@event.WindowEvent @event;
		public AWTWindowEvent(java.awt.@event.WindowEvent e)
		{
			this.@event = e;
		}
		public virtual object getUIPeer()
		{
			return @event;
		}
		public virtual object getSource()
		{
			return @event.getSource();
		}
		/// <summary>
		/// cancelEvent leaves the wrapped event untouched.
		/// </summary>
		public virtual void cancelEvent()
		{
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227077)]public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
