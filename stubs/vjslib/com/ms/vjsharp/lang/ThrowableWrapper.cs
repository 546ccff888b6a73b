// Stand-in for the Java-on-.NET class library: turns a caught .NET exception into a java.lang.Throwable.
namespace com.ms.vjsharp.lang
{
	public sealed class ThrowableWrapper
	{
		private ThrowableWrapper()
		{
		}

		public static object wrapThrowable(System.Exception e)
		{
			if (e == null || e is java.lang.Throwable)
				return e;
			if (e is System.NullReferenceException)
				return new java.lang.NullPointerException(e.Message);
			if (e is System.InvalidCastException)
				return new java.lang.ClassCastException(e.Message);
			if (e is System.IndexOutOfRangeException)
				return new java.lang.ArrayIndexOutOfBoundsException(e.Message);
			if (e is System.Threading.ThreadInterruptedException)
				return new java.lang.InterruptedException(e.Message);
			if (e is System.IO.FileNotFoundException)
				return new java.io.FileNotFoundException(e.Message);
			if (e is System.IO.IOException)
				return new java.io.IOException(e.Message);
			return new java.lang.Throwable(e.Message, e);
		}
	}
}
