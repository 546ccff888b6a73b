// Stand-in for the Java-on-.NET class library: java.io exceptions.
namespace java.io
{
	public class IOException : java.lang.Exception
	{
		public IOException()
		{
		}

		public IOException(string message) : base(message)
		{
		}
	}

	public class EOFException : IOException
	{
		public EOFException()
		{
		}

		public EOFException(string message) : base(message)
		{
		}
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException()
		{
		}

		public FileNotFoundException(string message) : base(message)
		{
		}
	}

	public class UTFDataFormatException : IOException
	{
		public UTFDataFormatException()
		{
		}

		public UTFDataFormatException(string message) : base(message)
		{
		}
	}

	public class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException()
		{
		}

		public UnsupportedEncodingException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// Has no bytesTransferred field, which java.io.InterruptedIOException carries.
	/// </summary>
	public class InterruptedIOException : IOException
	{
		public InterruptedIOException()
		{
		}

		public InterruptedIOException(string message) : base(message)
		{
		}
	}
}
