// Stand-in for the Java-on-.NET class library: java.awt.AWTEvent, the base of the toolkit's events.
namespace java.awt
{
	public abstract class AWTEvent : java.util.EventObject
	{
		public const long COMPONENT_EVENT_MASK = 0x01;
		public const long CONTAINER_EVENT_MASK = 0x02;
		public const long FOCUS_EVENT_MASK = 0x04;
		public const long KEY_EVENT_MASK = 0x08;
		public const long MOUSE_EVENT_MASK = 0x10;
		public const long MOUSE_MOTION_EVENT_MASK = 0x20;
		public const long WINDOW_EVENT_MASK = 0x40;
		public const long ACTION_EVENT_MASK = 0x80;
		public const long ADJUSTMENT_EVENT_MASK = 0x100;
		public const long ITEM_EVENT_MASK = 0x200;
		public const long TEXT_EVENT_MASK = 0x400;
		public const int RESERVED_ID_MAX = 1999;

		protected int id;
		protected bool consumed;

		protected AWTEvent(object source, int id)
			: base(source)
		{
			this.id = id;
		}

		public virtual void setSource(object newSource)
		{
			source = newSource;
		}

		public virtual int getID()
		{
			return id;
		}

		protected virtual void consume()
		{
			consumed = true;
		}

		protected virtual bool isConsumed()
		{
			return consumed;
		}

		public virtual string paramString()
		{
			return "";
		}

		public override string ToString()
		{
			Component c = source as Component;
			return GetType().FullName + "[" + paramString() + "] on " + (c != null ? c.getName() : source.ToString());
		}
	}
}
