// Stand-in for the Java-on-.NET class library: java.awt.Event, the event of Java's first event model (mouseDown and kin).
namespace java.awt
{
	public class Event
	{
		public const int SHIFT_MASK = 1;
		public const int CTRL_MASK = 2;
		public const int META_MASK = 4;
		public const int ALT_MASK = 8;
		public const int KEY_PRESS = 401;
		public const int KEY_RELEASE = 402;
		public const int MOUSE_DOWN = 501;
		public const int MOUSE_UP = 502;
		public const int MOUSE_MOVE = 503;
		public const int MOUSE_ENTER = 504;
		public const int MOUSE_EXIT = 505;
		public const int MOUSE_DRAG = 506;
		public const int ACTION_EVENT = 1001;

		public object target;
		public long when;
		public int id;
		public int x;
		public int y;
		public int key;
		public int modifiers;
		public int clickCount;
		public object arg;
		public Event evt;

		public Event(object target, long when, int id, int x, int y, int key, int modifiers, object arg)
		{
			this.target = target;
			this.when = when;
			this.id = id;
			this.x = x;
			this.y = y;
			this.key = key;
			this.modifiers = modifiers;
			this.arg = arg;
		}

		public Event(object target, long when, int id, int x, int y, int key, int modifiers)
			: this(target, when, id, x, y, key, modifiers, null)
		{
		}

		public Event(object target, int id, object arg)
			: this(target, 0, id, 0, 0, 0, 0, arg)
		{
		}

		public virtual bool shiftDown()
		{
			return (modifiers & SHIFT_MASK) != 0;
		}

		public virtual bool controlDown()
		{
			return (modifiers & CTRL_MASK) != 0;
		}

		public virtual bool metaDown()
		{
			return (modifiers & META_MASK) != 0;
		}

		public virtual void translate(int dx, int dy)
		{
			x += dx;
			y += dy;
		}

		public override string ToString()
		{
			return GetType().FullName + "[id=" + id + ",x=" + x + ",y=" + y + (key != 0 ? ",key=" + key : "") + ",target=" + target + (arg != null ? ",arg=" + arg : "") + "]";
		}
	}
}
