// Stand-in for the Java-on-.NET class library: java.awt.Event, the event of Java's first event model (mouseDown and kin).
namespace java.awt
{
	public class Event
	{
		public const int MOUSE_DOWN = 501;

		public object target;
		public long when;
		public int id;
		public int x;
		public int y;
		public int key;
		public int modifiers;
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

		public virtual void translate(int dx, int dy)
		{
			x += dx;
			y += dy;
		}

		public override string ToString()
		{
			// Unlike Java, the shift, control and meta flags are left out, and ",target=" appears
			// even when target is null.
			return GetType().FullName + "[id=" + id + ",x=" + x + ",y=" + y + (key != 0 ? ",key=" + key : "") + ",target=" + target + (arg != null ? ",arg=" + arg : "") + "]";
		}
	}
}
