// Stand-in for the Java-on-.NET class library: java.util exceptions.
namespace java.util
{
	public class NoSuchElementException : java.lang.RuntimeException
	{
		public NoSuchElementException()
		{
		}

		public NoSuchElementException(string message) : base(message)
		{
		}
	}
}
