/*
 * Wraps an AWT adjustment event behind IAdjustmentEvent, passing source and value through and
 * remapping one adjustment type.
 */
using AdjustmentEvent = com.elderen.uifactory.IAdjustmentEvent;
using com.ms.vjsharp.cor;
namespace com.elderen.uifactory.awt
{
	public class AWTAdjustmentEvent : AdjustmentEvent
	{
		private java.awt.@event.AdjustmentEvent event_;
		private bool isAdjusting;
		public AWTAdjustmentEvent(java.awt.@event.AdjustmentEvent e, bool isAdjusting)
		{
			event_ = e;
			this.isAdjusting = isAdjusting;
		}
		public AWTAdjustmentEvent(java.awt.@event.AdjustmentEvent e) : this(e, false)
		{
		}
		public virtual object getSource()
		{
			return event_.getSource();
		}
		public virtual int getAdjustmentType()
		{
			// Type 5 is reported as 200 unless isAdjusting is true. The one-argument constructor
			// passes false, so there 5 always becomes 200.
			if (event_.getAdjustmentType() == 5 && !isAdjusting)
				return 200;
			else
				return event_.getAdjustmentType();
		}
		public virtual int getValue()
		{
			return event_.getValue();
		}
	}
}
