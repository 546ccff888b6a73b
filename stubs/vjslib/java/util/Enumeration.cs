// Stand-in for the Java-on-.NET class library: java.util.Enumeration and EventListener.
namespace java.util
{
	public interface Enumeration
	{
		bool hasMoreElements();

		object nextElement();
	}

	public interface EventListener
	{
	}

	/// <summary>An Enumeration over a snapshot of a .NET sequence.</summary>
	internal sealed class ListEnumeration : Enumeration
	{
		private readonly object[] items;

		private int next;

		internal ListEnumeration(System.Collections.Generic.IEnumerable<object> items)
		{
			this.items = new System.Collections.Generic.List<object>(items).ToArray();
		}

		public bool hasMoreElements()
		{
			return next < items.Length;
		}

		public object nextElement()
		{
			if (next >= items.Length)
				throw new NoSuchElementException();
			return items[next++];
		}
	}
}
