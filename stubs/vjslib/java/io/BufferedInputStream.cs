// Stand-in for the Java-on-.NET class library: java.io.BufferedInputStream, with mark and reset.
namespace java.io
{
	public class BufferedInputStream : InputStream
	{
		private readonly InputStream @in;

		private sbyte[] buf;

		private int count;

		private int pos;

		private int markpos = -1;

		private int marklimit;

		public BufferedInputStream(InputStream @in) : this(@in, 8192)
		{
		}

		public BufferedInputStream(InputStream @in, int size)
		{
			if (size <= 0)
				throw new java.lang.IllegalArgumentException("Buffer size <= 0");
			this.@in = @in;
			this.buf = new sbyte[size];
		}

		/// <summary>Refills the buffer, keeping the marked bytes while the mark is within its limit.</summary>
		private void fill()
		{
			if (markpos < 0)
				pos = 0;
			else if (pos >= buf.Length)
			{
				if (markpos > 0)
				{
					int keep = pos - markpos;
					System.Array.Copy(buf, markpos, buf, 0, keep);
					pos = keep;
					markpos = 0;
				}
				else if (buf.Length >= marklimit)
				{
					markpos = -1;
					pos = 0;
				}
				else
				{
					int n = System.Math.Min(buf.Length * 2, marklimit);
					sbyte[] nb = new sbyte[n];
					System.Array.Copy(buf, 0, nb, 0, pos);
					buf = nb;
				}
			}
			count = pos;
			int r = @in.read(buf, pos, buf.Length - pos);
			if (r > 0)
				count = pos + r;
		}

		public override int read()
		{
			if (pos >= count)
			{
				fill();
				if (pos >= count)
					return -1;
			}
			return buf[pos++] & 0xff;
		}

		public override int read(sbyte[] b, int off, int len)
		{
			if (off < 0 || len < 0 || len > b.Length - off)
				throw new java.lang.IndexOutOfBoundsException();
			if (len == 0)
				return 0;
			int avail = count - pos;
			if (avail <= 0)
			{
				if (len >= buf.Length && markpos < 0)
					return @in.read(b, off, len);
				fill();
				avail = count - pos;
				if (avail <= 0)
					return -1;
			}
			int n = avail < len ? avail : len;
			System.Array.Copy(buf, pos, b, off, n);
			pos += n;
			return n;
		}

		public override long skip(long n)
		{
			if (n <= 0)
				return 0;
			long avail = count - pos;
			if (avail <= 0)
			{
				if (markpos < 0)
					return @in.skip(n);
				fill();
				avail = count - pos;
				if (avail <= 0)
					return 0;
			}
			long k = avail < n ? avail : n;
			pos += (int)k;
			return k;
		}

		public override int available()
		{
			return (count - pos) + @in.available();
		}

		public override void mark(int readlimit)
		{
			marklimit = readlimit;
			markpos = pos;
		}

		public override void reset()
		{
			if (markpos < 0)
				throw new IOException("Resetting to invalid mark");
			pos = markpos;
		}

		public override bool markSupported()
		{
			return true;
		}

		public override void close()
		{
			@in.close();
		}
	}
}
