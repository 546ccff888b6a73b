// Stand-in for the Java-on-.NET class library: java.util.Observable, Observer and EventObject.
namespace java.util
{
	using System.Collections.Generic;

	public interface Observer
	{
		void update(Observable o, object arg);
	}

	public class Observable
	{
		private readonly List<Observer> observers = new List<Observer>();

		private bool changed;

		public virtual void addObserver(Observer o)
		{
			if (o == null)
				throw new java.lang.NullPointerException();
			lock (this)
				if (!observers.Contains(o))
					observers.Add(o);
		}

		public virtual void notifyObservers()
		{
			notifyObservers(null);
		}

		/// <summary>When changed, clears the flag and calls every observer, the last added first.</summary>
		public virtual void notifyObservers(object arg)
		{
			Observer[] list;
			lock (this)
			{
				if (!changed)
					return;
				list = observers.ToArray();
				changed = false;
			}
			for (int i = list.Length - 1; i >= 0; i--)
				list[i].update(this, arg);
		}

		protected virtual void setChanged()
		{
			lock (this)
				changed = true;
		}

		protected virtual void clearChanged()
		{
			lock (this)
				changed = false;
		}
	}

	public class EventObject
	{
		protected object source;

		public EventObject(object source)
		{
			if (source == null)
				throw new java.lang.IllegalArgumentException("null source");
			this.source = source;
		}

		public virtual object getSource()
		{
			return source;
		}

		public override string ToString()
		{
			return GetType().FullName + "[source=" + source + "]";
		}
	}
}
