// Stand-in for the Java-on-.NET class library: java.io readers over System.IO.TextReader.
namespace java.io
{
	public abstract class Reader
	{
		/// <summary>Reads up to len chars; -1 at the end.</summary>
		public abstract int read(char[] cbuf, int off, int len);

		public abstract void close();

		public virtual int read()
		{
			char[] c = new char[1];
			return read(c, 0, 1) <= 0 ? -1 : c[0];
		}
	}

	/// <summary>A Reader over a .NET text reader.</summary>
	internal sealed class DotNetReader : Reader
	{
		internal readonly System.IO.TextReader reader;

		internal DotNetReader(System.IO.TextReader reader)
		{
			this.reader = reader;
		}

		public override int read(char[] cbuf, int off, int len)
		{
			try
			{
				int n = reader.Read(cbuf, off, len);
				return n <= 0 && len > 0 ? -1 : n;
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message);
			}
		}

		public override void close()
		{
			reader.Close();
		}
	}

	public class InputStreamReader : Reader
	{
		private readonly Reader @in;

		/// <summary>
		/// Only this internal constructor exists, while java.io.InputStreamReader is built from an
		/// InputStream.
		/// </summary>
		internal InputStreamReader(Reader @in)
		{
			this.@in = @in;
		}

		public override int read(char[] cbuf, int off, int len)
		{
			return @in.read(cbuf, off, len);
		}

		public override void close()
		{
			@in.close();
		}
	}

	public class FileReader : InputStreamReader
	{
		public FileReader(string fileName) : base(open(fileName))
		{
		}

		private static Reader open(string fileName)
		{
			try
			{
				// This StreamReader constructor detects and drops a byte order mark, which
				// java.io.FileReader passes through as a character.
				return new DotNetReader(new System.IO.StreamReader(fileName, System.Text.Encoding.Default));
			}
			catch (System.Exception e)
			{
				if (e is System.IO.IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException || e is System.NotSupportedException)
					throw new FileNotFoundException(fileName + " (" + e.Message + ")");
				throw;
			}
		}
	}

	public class BufferedReader : Reader
	{
		private readonly Reader @in;

		private readonly char[] buf = new char[8192];

		private int pos;

		private int count;

		private bool skipLF;

		public BufferedReader(Reader @in)
		{
			this.@in = @in;
		}

		private bool fill()
		{
			int n = @in.read(buf, 0, buf.Length);
			pos = 0;
			count = n < 0 ? 0 : n;
			return n > 0;
		}

		public override int read(char[] cbuf, int off, int len)
		{
			if (len == 0)
				return 0;
			if (pos >= count && !fill())
				return -1;
			if (skipLF)
			{
				skipLF = false;
				if (buf[pos] == '\n')
				{
					pos++;
					if (pos >= count && !fill())
						return -1;
				}
			}
			// A bad off or len fails in Array.Copy with .NET argument exceptions, not Java's
			// IndexOutOfBoundsException.
			int n = System.Math.Min(len, count - pos);
			System.Array.Copy(buf, pos, cbuf, off, n);
			pos += n;
			return n;
		}

		/// <summary>A line without its terminator (\n, \r or \r\n); null at the end.</summary>
		public virtual string readLine()
		{
			System.Text.StringBuilder sb = null;
			for (;;)
			{
				if (pos >= count && !fill())
					return sb == null ? null : sb.ToString();
				if (skipLF)
				{
					skipLF = false;
					if (buf[pos] == '\n')
					{
						pos++;
						continue;
					}
				}
				int start = pos;
				while (pos < count && buf[pos] != '\n' && buf[pos] != '\r')
					pos++;
				if (sb == null)
					sb = new System.Text.StringBuilder();
				sb.Append(buf, start, pos - start);
				if (pos < count)
				{
					skipLF = buf[pos] == '\r';
					pos++;
					return sb.ToString();
				}
			}
		}

		public override void close()
		{
			@in.close();
		}
	}
}
