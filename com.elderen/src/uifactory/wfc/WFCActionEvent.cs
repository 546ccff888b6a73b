/*
 * Wraps a WFC event and the object that raised it behind the IActionEvent interface. WFCButton
 * creates a new one for each action listener on each click. The three-argument constructor stores
 * only the source and leaves the event null.
 */
using System.Resources;

namespace com.elderen.uifactory.wfc
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/uifactory/IActionEvent;")]
	public class WFCActionEvent : IActionEvent
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public com.ms.wfc.core.Event @event;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public object source;
		public WFCActionEvent(object source, int type, string name)
		{
			this.source = source;
		}

		public WFCActionEvent(object source, com.ms.wfc.core.Event e)
		{
			@event = e;
			this.source = source;
		}

		public virtual object getSource()
		{
			return source;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
			object clone = base.MemberwiseClone();
			return (WFCActionEvent) clone;
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			// Uses the Java-style text form of the object.
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
