namespace com.elderen.uifactory.awt
{

	using com.elderen.uifactory;

	public class AWTMouseEvent : IMouseEvent
	{
		public java.awt.@event.MouseEvent @event;

		public AWTMouseEvent(java.awt.@event.MouseEvent e)
		{
			@event = e;
		}

		public virtual object getSource()
		{
			return @event.getSource();
		}

		public virtual void consume()
		{
			@event.consume();
		}

		/// <summary>
		/// Returns true when AWT flags the event as a popup trigger or when button 3 is in the
		/// modifiers. A right press therefore counts on every platform.
		/// </summary>
		public virtual bool isPopupTrigger()
		{
			return @event.isPopupTrigger() || (@event.getModifiers() & java.awt.@event.InputEvent.BUTTON3_MASK) != 0 ? true : false;
		}

		public virtual int getClickCount()
		{
			return @event.getClickCount();
		}

		public virtual int getX()
		{
			return @event.getX();
		}

		public virtual int getY()
		{
			return @event.getY();
		}

		/// <summary>
		/// This wrapper never reports wheel movement and always returns 0.
		/// </summary>
		public virtual int getWheelDelta()
		{
			return 0;
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

	}
}
