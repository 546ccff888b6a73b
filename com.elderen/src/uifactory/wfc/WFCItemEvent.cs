/*
 * Carries an item-state change from a WFC control to IItemEvent listeners. It holds the object
 * that raised the change and, when the two-argument constructor is used, the WFC event itself.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.wfc.core;

namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCItemEvent.
	/// </summary>
	[JavaInterfaces(@"1;com/elderen/uifactory/IItemEvent;")]
	public class WFCItemEvent : IItemEvent
	{
		/*package*/ public Event @event;
		/*package*/ public object source;

		public WFCItemEvent(object source) 
		{
			this.source = source;
		}

		public WFCItemEvent(object source, com.ms.wfc.core.Event e) 
		{
			this.@event = e;
			this.source = source;
		}

		public virtual object getUIPeer() 
		{
			// Null when the one-argument constructor was used.
			return @event;
		}

		public virtual object getSource() 
		{
			return source;
		}

		[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone() 
		{
			ObjectImpl.clone(this);
			// The copy is shallow, so it shares the same event and source objects.
			return base.MemberwiseClone();
		}

		public override string ToString() 
		{
			return ObjectImpl.jloToString(this);
		}

	}
}
