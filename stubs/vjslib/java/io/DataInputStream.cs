// Stand-in for the Java-on-.NET class library: java.io.DataInputStream (big-endian, modified UTF-8).
namespace java.io
{
	public class DataInputStream : InputStream
	{
		protected InputStream @in;

		public DataInputStream(InputStream @in)
		{
			this.@in = @in;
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

		public void readFully(sbyte[] b)
		{
			readFully(b, 0, b.Length);
		}

		/// <summary>Reads exactly len bytes; EOFException when the stream ends first.</summary>
		public void readFully(sbyte[] b, int off, int len)
		{
			int n = 0;
			while (n < len)
			{
				int r = @in.read(b, off + n, len - n);
				if (r < 0)
					throw new EOFException();
				n += r;
			}
		}

		private int next()
		{
			int c = @in.read();
			if (c < 0)
				throw new EOFException();
			return c;
		}

		public bool readBoolean()
		{
			return next() != 0;
		}

		public sbyte readByte()
		{
			return (sbyte)next();
		}

		public short readShort()
		{
			int a = next(), b = next();
			return (short)((a << 8) | b);
		}

		public int readUnsignedShort()
		{
			int a = next(), b = next();
			return (a << 8) | b;
		}

		public int readInt()
		{
			int a = next(), b = next(), c = next(), d = next();
			return (a << 24) | (b << 16) | (c << 8) | d;
		}

		public long readLong()
		{
			long hi = readInt();
			long lo = readInt() & 0xffffffffL;
			return (hi << 32) | lo;
		}

		/// <summary>A two-byte length, then that many bytes of modified UTF-8.</summary>
		public string readUTF()
		{
			int len = readUnsignedShort();
			sbyte[] b = new sbyte[len];
			readFully(b, 0, len);
			System.Text.StringBuilder sb = new System.Text.StringBuilder(len);
			int i = 0;
			while (i < len)
			{
				int c = b[i] & 0xff;
				if (c < 0x80)
				{
					sb.Append((char)c);
					i++;
				}
				else if ((c & 0xe0) == 0xc0)
				{
					if (i + 1 >= len || (b[i + 1] & 0xc0) != 0x80)
						throw new UTFDataFormatException("malformed input around byte " + i);
					sb.Append((char)(((c & 0x1f) << 6) | (b[i + 1] & 0x3f)));
					i += 2;
				}
				else if ((c & 0xf0) == 0xe0)
				{
					if (i + 2 >= len || (b[i + 1] & 0xc0) != 0x80 || (b[i + 2] & 0xc0) != 0x80)
						throw new UTFDataFormatException("malformed input around byte " + i);
					sb.Append((char)(((c & 0x0f) << 12) | ((b[i + 1] & 0x3f) << 6) | (b[i + 2] & 0x3f)));
					i += 3;
				}
				else
					throw new UTFDataFormatException("malformed input around byte " + i);
			}
			return sb.ToString();
		}
	}
}
