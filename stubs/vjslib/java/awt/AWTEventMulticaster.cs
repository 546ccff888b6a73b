// Stand-in for the Java-on-.NET class library: java.awt.AWTEventMulticaster, a chain of action listeners that each get the event.
namespace java.awt
{
	using java.awt.@event;

	public class AWTEventMulticaster : ActionListener
	{
		protected readonly object a;
		protected readonly object b;

		protected AWTEventMulticaster(object a, object b)
		{
			this.a = a;
			this.b = b;
		}

		public virtual void actionPerformed(ActionEvent e)
		{
			((ActionListener)a).actionPerformed(e);
			((ActionListener)b).actionPerformed(e);
		}

		/// <summary>Adding to nothing gives the other listener itself.</summary>
		public static ActionListener add(ActionListener a, ActionListener b)
		{
			if (a == null) return b;
			if (b == null) return a;
			return new AWTEventMulticaster(a, b);
		}

		/// <summary>Takes every link that is oldl out of the chain.</summary>
		public static ActionListener remove(ActionListener l, ActionListener oldl)
		{
			if (l == oldl || l == null) return null;
			AWTEventMulticaster m = l as AWTEventMulticaster;
			if (m == null) return l;
			ActionListener a2 = remove((ActionListener)m.a, oldl);
			ActionListener b2 = remove((ActionListener)m.b, oldl);
			if (a2 == m.a && b2 == m.b) return m;
			return add(a2, b2);
		}
	}
}
