// Stand-in for the Java-on-.NET class library: java.io.PrintStream (text in the platform encoding).
namespace java.io
{
	public class PrintStream : OutputStream
	{
		private readonly OutputStream @out;

		private readonly System.Text.Encoding encoding = System.Text.Encoding.Default;

		public PrintStream(OutputStream @out)
		{
			this.@out = @out;
		}

		internal PrintStream(System.IO.Stream stream) : this(new DotNetOutputStream(stream))
		{
		}

		public override void write(int b)
		{
			// IOException from the wrapped stream passes through, while java.io.PrintStream
			// catches it and reports it through checkError.
			@out.write(b);
		}

		public override void write(sbyte[] b, int off, int len)
		{
			@out.write(b, off, len);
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
			byte[] b = encoding.GetBytes(s == null ? "null" : s);
			sbyte[] sb = new sbyte[b.Length];
			System.Buffer.BlockCopy(b, 0, sb, 0, b.Length);
			lock (this)
			{
				write(sb, 0, sb.Length);
				// Flushes after every print, which java.io.PrintStream without autoflush does not.
				flush();
			}
		}

		public virtual void print(object o)
		{
			print(o == null ? "null" : o.ToString());
		}

		public virtual void println()
		{
			print(System.Environment.NewLine);
		}

		public virtual void println(string s)
		{
			print((s == null ? "null" : s) + System.Environment.NewLine);
		}

		public virtual void println(object o)
		{
			println(o == null ? "null" : o.ToString());
		}
	}
}
