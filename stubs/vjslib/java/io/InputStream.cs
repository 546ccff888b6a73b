// Stand-in for the Java-on-.NET class library: java.io.InputStream and its .NET stream bridge.
namespace java.io
{
	public abstract class InputStream
	{
		/// <summary>The next byte, 0-255, or -1 at the end.</summary>
		public abstract int read();

		public virtual int read(sbyte[] b)
		{
			return read(b, 0, b.Length);
		}

		/// <summary>Reads up to len bytes; -1 at the end, as Java does.</summary>
		public virtual int read(sbyte[] b, int off, int len)
		{
			if (b == null)
				throw new java.lang.NullPointerException();
			if (off < 0 || len < 0 || len > b.Length - off)
				throw new java.lang.IndexOutOfBoundsException();
			if (len == 0)
				return 0;
			int c = read();
			if (c == -1)
				return -1;
			b[off] = (sbyte)c;
			int i = 1;
			for (; i < len; i++)
			{
				if (available() <= 0)
					break;
				c = read();
				if (c == -1)
					break;
				b[off + i] = (sbyte)c;
			}
			return i;
		}

		public virtual long skip(long n)
		{
			long i = 0;
			for (; i < n; i++)
				if (read() < 0)
					break;
			return i;
		}

		public virtual int available()
		{
			return 0;
		}

		public virtual void close()
		{
		}

		public virtual void mark(int readlimit)
		{
		}

		public virtual void reset()
		{
			throw new IOException("mark/reset not supported");
		}

		public virtual bool markSupported()
		{
			return false;
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}

	/// <summary>An InputStream over a .NET stream (files, sockets, the console).</summary>
	internal sealed class DotNetInputStream : InputStream
	{
		private readonly System.IO.Stream stream;

		internal DotNetInputStream(System.IO.Stream stream)
		{
			this.stream = stream;
		}

		public override int read()
		{
			try
			{
				return stream.ReadByte();
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message);
			}
			catch (System.ObjectDisposedException e)
			{
				throw new IOException(e.Message);
			}
		}

		public override int read(sbyte[] b, int off, int len)
		{
			if (off < 0 || len < 0 || len > b.Length - off)
				throw new java.lang.IndexOutOfBoundsException();
			if (len == 0)
				return 0;
			byte[] buf = new byte[len];
			int n;
			try
			{
				n = stream.Read(buf, 0, len);
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message);
			}
			catch (System.ObjectDisposedException e)
			{
				throw new IOException(e.Message);
			}
			if (n <= 0)
				return -1;
			System.Buffer.BlockCopy(buf, 0, b, off, n);
			return n;
		}

		public override long skip(long n)
		{
			if (stream.CanSeek)
			{
				long left = stream.Length - stream.Position;
				long k = n < left ? n : left;
				if (k <= 0)
					return 0;
				stream.Position += k;
				return k;
			}
			return base.skip(n);
		}

		public override int available()
		{
			if (stream.CanSeek)
				return (int)System.Math.Min(int.MaxValue, stream.Length - stream.Position);
			System.Net.Sockets.NetworkStream ns = stream as System.Net.Sockets.NetworkStream;
			if (ns != null)
				return ns.DataAvailable ? 1 : 0;
			return 0;
		}

		public override void close()
		{
			stream.Close();
		}
	}

	/// <summary>An OutputStream over a .NET stream.</summary>
	internal sealed class DotNetOutputStream : OutputStream
	{
		private readonly System.IO.Stream stream;

		internal DotNetOutputStream(System.IO.Stream stream)
		{
			this.stream = stream;
		}

		public override void write(int b)
		{
			try
			{
				stream.WriteByte((byte)b);
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message);
			}
			catch (System.ObjectDisposedException e)
			{
				throw new IOException(e.Message);
			}
		}

		public override void write(sbyte[] b, int off, int len)
		{
			if (off < 0 || len < 0 || len > b.Length - off)
				throw new java.lang.IndexOutOfBoundsException();
			byte[] buf = new byte[len];
			System.Buffer.BlockCopy(b, off, buf, 0, len);
			try
			{
				stream.Write(buf, 0, len);
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message);
			}
			catch (System.ObjectDisposedException e)
			{
				throw new IOException(e.Message);
			}
		}

		public override void flush()
		{
			try
			{
				stream.Flush();
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message);
			}
		}

		public override void close()
		{
			stream.Close();
		}
	}
}
