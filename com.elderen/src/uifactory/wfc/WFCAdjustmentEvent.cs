/*
 * Wraps a WFC ScrollEvent behind the IAdjustmentEvent interface. It reports the new value and
 * translates the event's type code into an adjustment type. WFCAdjustmentListener creates one for
 * each listener on each scroll.
 */
namespace com.elderen.uifactory.wfc
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/uifactory/IAdjustmentEvent;")]
	public class WFCAdjustmentEvent : IAdjustmentEvent
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public com.ms.wfc.ui.ScrollEvent @event;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public object source;
		public WFCAdjustmentEvent(object source, com.ms.wfc.ui.ScrollEvent e)
		{
			@event = e;
			this.source = source;
		}

		/// <summary>
		/// Returns the wrapped ScrollEvent, not the scroll bar that raised it.
		/// </summary>
		public virtual object getUIPeer()
		{
			return @event;
		}

		public virtual int getValue()
		{
			return @event.newValue;
		}

		public virtual object getSource()
		{
			return source;
		}

		public virtual int getAdjustmentType()
		{
			// Types 2 and 6 map to 3, types 3 and 7 map to 4, 0 maps to 2, 1 maps to 1, 4 maps to
			// 200 and 5 maps to 5. Any other type gives 0.
			switch (@event.type) {
				case 6:
				case 2:
					return 3;
				case 3:
				case 7:
					return 4;
				case 0:
					return 2;
				case 1:
					return 1;
				case 4:
					return 200;
				case 5:
					return 5;
			}
			return 0;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
			object clone = base.MemberwiseClone();
			return (WFCAdjustmentEvent) clone;
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
