// Stand-in for the Java-on-.NET class library: java.io writers over System.IO.TextWriter.
namespace java.io
{
	/// <summary>
	/// Has no write(int) or write(String, int, int), both of which java.io.Writer offers.
	/// </summary>
	public abstract class Writer
	{
		public abstract void write(char[] cbuf, int off, int len);

		public abstract void flush();

		public abstract void close();

		public virtual void write(string s)
		{
			write(s.ToCharArray(), 0, s.Length);
		}
	}

	/// <summary>A Writer over a .NET text writer.</summary>
	internal sealed class DotNetWriter : Writer
	{
		private readonly System.IO.TextWriter writer;

		internal DotNetWriter(System.IO.TextWriter writer)
		{
			this.writer = writer;
		}

		public override void write(char[] cbuf, int off, int len)
		{
			try
			{
				// After close, StreamWriter throws ObjectDisposedException, which is not caught
				// here, while a closed java.io writer throws IOException.
				writer.Write(cbuf, off, len);
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message);
			}
		}

		public override void flush()
		{
			writer.Flush();
		}

		public override void close()
		{
			writer.Close();
		}
	}

	public class OutputStreamWriter : Writer
	{
		private readonly Writer @out;

		/// <summary>
		/// Only this internal constructor exists, while java.io.OutputStreamWriter is built from an
		/// OutputStream.
		/// </summary>
		internal OutputStreamWriter(Writer @out)
		{
			this.@out = @out;
		}

		public override void write(char[] cbuf, int off, int len)
		{
			@out.write(cbuf, off, len);
		}

		public override void flush()
		{
			@out.flush();
		}

		public override void close()
		{
			@out.close();
		}
	}

	public class FileWriter : OutputStreamWriter
	{
		public FileWriter(string fileName) : base(open(fileName))
		{
		}

		private static Writer open(string fileName)
		{
			try
			{
				return new DotNetWriter(new System.IO.StreamWriter(fileName, false, System.Text.Encoding.Default));
			}
			catch (System.Exception e)
			{
				if (e is System.IO.IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException || e is System.NotSupportedException)
					throw new FileNotFoundException(fileName + " (" + e.Message + ")");
				throw;
			}
		}
	}

	public class BufferedWriter : Writer
	{
		private readonly Writer @out;

		private readonly System.Text.StringBuilder buf = new System.Text.StringBuilder();

		public BufferedWriter(Writer @out)
		{
			this.@out = @out;
		}

		public override void write(char[] cbuf, int off, int len)
		{
			buf.Append(cbuf, off, len);
			if (buf.Length >= 8192)
				flushBuffer();
		}

		/// <summary>Writes the platform line separator.</summary>
		public virtual void newLine()
		{
			write(System.Environment.NewLine);
		}

		private void flushBuffer()
		{
			if (buf.Length > 0)
			{
				char[] c = buf.ToString().ToCharArray();
				buf.Length = 0;
				@out.write(c, 0, c.Length);
			}
		}

		public override void flush()
		{
			flushBuffer();
			@out.flush();
		}

		public override void close()
		{
			flushBuffer();
			@out.close();
		}
	}

	public class PrintWriter : Writer
	{
		private readonly Writer @out;

		private readonly bool autoFlush;

		public PrintWriter(Writer @out) : this(@out, false)
		{
		}

		public PrintWriter(Writer @out, bool autoFlush)
		{
			this.@out = @out;
			this.autoFlush = autoFlush;
		}

		public PrintWriter(OutputStream @out, bool autoFlush) : this(new DotNetWriter(new System.IO.StreamWriter(new OutputStreamAdapter(@out), System.Text.Encoding.Default)), autoFlush)
		{
		}

		public PrintWriter(OutputStream @out) : this(@out, false)
		{
		}

		public override void write(char[] cbuf, int off, int len)
		{
			// IOException from the wrapped writer passes through, while java.io.PrintWriter
			// catches it and reports it through checkError.
			@out.write(cbuf, off, len);
		}

		public override void flush()
		{
			@out.flush();
		}

		public override void close()
		{
			@out.close();
		}

		public virtual void print(string s)
		{
			write(s == null ? "null" : s);
		}

		public virtual void println(string s)
		{
			print((s == null ? "null" : s) + System.Environment.NewLine);
			if (autoFlush)
				flush();
		}

		public virtual void println(object o)
		{
			println(o == null ? "null" : o.ToString());
		}
	}

	/// <summary>A .NET write-only stream over a java OutputStream.</summary>
	internal sealed class OutputStreamAdapter : System.IO.Stream
	{
		private readonly OutputStream @out;

		internal OutputStreamAdapter(OutputStream @out)
		{
			this.@out = @out;
		}

		public override bool CanRead { get { return false; } }

		public override bool CanSeek { get { return false; } }

		public override bool CanWrite { get { return true; } }

		public override long Length { get { throw new System.NotSupportedException(); } }

		public override long Position { get { throw new System.NotSupportedException(); } set { throw new System.NotSupportedException(); } }

		public override void Flush()
		{
			@out.flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			throw new System.NotSupportedException();
		}

		public override long Seek(long offset, System.IO.SeekOrigin origin)
		{
			throw new System.NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new System.NotSupportedException();
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			sbyte[] b = new sbyte[count];
			System.Buffer.BlockCopy(buffer, offset, b, 0, count);
			@out.write(b, 0, count);
		}

		public override void Close()
		{
			@out.close();
			base.Close();
		}
	}
}
