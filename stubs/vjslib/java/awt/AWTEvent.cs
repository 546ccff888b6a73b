// Stand-in for the Java-on-.NET class library: java.awt.AWTEvent, the base of the toolkit's events.
namespace java.awt
{
	public abstract class AWTEvent : java.util.EventObject
	{
		protected int id;
		protected bool consumed;

		protected AWTEvent(object source, int id)
			: base(source)
		{
			this.id = id;
		}

		public virtual int getID()
		{
			return id;
		}

		/// <summary>
		/// Any id is consumed here; Java consumes only key, mouse and input-method events.
		/// </summary>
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
