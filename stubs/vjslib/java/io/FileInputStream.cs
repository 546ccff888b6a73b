// Stand-in for the Java-on-.NET class library: java.io.FileInputStream over System.IO.FileStream.
namespace java.io
{
	public class FileInputStream : InputStream
	{
		private readonly InputStream @in;

		public FileInputStream(string name)
		{
			try
			{
				@in = new DotNetInputStream(new System.IO.FileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite));
			}
			catch (System.Exception e)
			{
				// A null name becomes FileNotFoundException here, since ArgumentNullException is
				// an ArgumentException, while Java throws NullPointerException.
				if (e is System.IO.IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException || e is System.NotSupportedException)
					throw new FileNotFoundException(name + " (" + e.Message + ")");
				throw;
			}
		}

		public FileInputStream(File file) : this(file.getPath())
		{
		}

		public override int read()
		{
			return @in.read();
		}

		public override int read(sbyte[] b, int off, int len)
		{
			return @in.read(b, off, len);
		}

		public override long skip(long n)
		{
			return @in.skip(n);
		}

		public override int available()
		{
			return @in.available();
		}

		public override void close()
		{
			@in.close();
		}
	}
}
