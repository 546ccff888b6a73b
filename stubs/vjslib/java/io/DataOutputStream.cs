// Stand-in for the Java-on-.NET class library: java.io.DataOutputStream (big-endian, modified UTF-8).
namespace java.io
{
	/// <summary>
	/// Derives from OutputStream, not FilterOutputStream as java.io.DataOutputStream does, and has
	/// no writeShort, writeChar, writeFloat, writeDouble, writeBytes or writeChars.
	/// </summary>
	public class DataOutputStream : OutputStream
	{
		protected OutputStream @out;

		protected int written;

		public DataOutputStream(OutputStream @out)
		{
			this.@out = @out;
		}

		public override void write(int b)
		{
			@out.write(b);
			written++;
		}

		public override void write(sbyte[] b, int off, int len)
		{
			@out.write(b, off, len);
			written += len;
		}

		public override void flush()
		{
			@out.flush();
		}

		public override void close()
		{
			try
			{
				flush();
			}
			finally
			{
				@out.close();
			}
		}

		public int size()
		{
			return written;
		}

		public void writeBoolean(bool v)
		{
			write(v ? 1 : 0);
		}

		public void writeByte(int v)
		{
			write(v);
		}

		public void writeInt(int v)
		{
			write(new sbyte[] { (sbyte)(v >> 24), (sbyte)(v >> 16), (sbyte)(v >> 8), (sbyte)v }, 0, 4);
		}

		public void writeLong(long v)
		{
			sbyte[] b = new sbyte[8];
			for (int i = 0; i < 8; i++)
				b[i] = (sbyte)(v >> (56 - 8 * i));
			write(b, 0, 8);
		}

		/// <summary>A two-byte length, then the text in modified UTF-8 (NUL as two bytes).</summary>
		public void writeUTF(string s)
		{
			System.Collections.Generic.List<sbyte> b = new System.Collections.Generic.List<sbyte>(s.Length + 2);
			b.Add(0);
			b.Add(0);
			foreach (char c in s)
			{
				if (c >= 0x01 && c <= 0x7f)
					b.Add((sbyte)c);
				else if (c <= 0x7ff)
				{
					b.Add((sbyte)(0xc0 | (c >> 6)));
					b.Add((sbyte)(0x80 | (c & 0x3f)));
				}
				else
				{
					b.Add((sbyte)(0xe0 | (c >> 12)));
					b.Add((sbyte)(0x80 | ((c >> 6) & 0x3f)));
					b.Add((sbyte)(0x80 | (c & 0x3f)));
				}
			}
			int len = b.Count - 2;
			if (len > 65535)
				throw new UTFDataFormatException("encoded string too long: " + len + " bytes");
			b[0] = (sbyte)(len >> 8);
			b[1] = (sbyte)len;
			write(b.ToArray(), 0, b.Count);
		}
	}
}
