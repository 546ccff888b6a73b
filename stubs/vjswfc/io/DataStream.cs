// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.io byte and data streams and their exceptions.
using com.ms.wfc.core;

namespace com.ms.wfc.io
{
	public class IOException : WFCException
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

	public interface IByteStream
	{
		long getLength();
		long getPosition();
		int read(sbyte[] data, int offset, int count);
		void write(sbyte[] data, int offset, int count);
		void close();
	}

	public interface IDataStream : IByteStream
	{
		sbyte readByte();
		sbyte[] readBytes(int count);
	}

	/// <summary>
	/// A data stream over readCore and writeCore: the reads and writes go through the block
	/// members a subclass gives.
	/// </summary>
	public abstract class DataStream : IDataStream
	{
		public static void eofError()
		{
			throw new EOFException(Sys.getString("EOF"));
		}

		public static void writeError()
		{
			throw new IOException(Sys.getString("WriteFault"));
		}

		public abstract int readCore(object data, int offset, int count);

		public abstract void writeCore(object data, int offset, int count);

		public abstract long getLength();

		public abstract void setLength(long value);

		public abstract long getPosition();

		public abstract void setPosition(long value);

		public virtual void close()
		{
		}

		public virtual int read(sbyte[] data, int offset, int count)
		{
			return readCore(data, offset, count);
		}

		public virtual void write(sbyte[] data, int offset, int count)
		{
			writeCore(data, offset, count);
		}

		/// <summary>The next byte, 0-255, or -1 at the end.</summary>
		public virtual int read()
		{
			sbyte[] b = new sbyte[1];
			return readCore(b, 0, 1) == 1 ? b[0] & 0xFF : -1;
		}

		/// <summary>
		/// This stub reads only bytes and ANSI strings and writes only single bytes. The toolkit's
		/// DataStream also has typed members such as readInt and writeInt.
		/// </summary>
		public virtual sbyte readByte()
		{
			return readBytes(1)[0];
		}

		public virtual sbyte[] readBytes(int count)
		{
			sbyte[] b = new sbyte[count];
			int n = 0;
			while (n < count)
			{
				int r = readCore(b, n, count - n);
				if (r <= 0)
					eofError();
				n += r;
			}
			return b;
		}

		public virtual string readStringNullAnsi()
		{
			System.Collections.Generic.List<byte> l = new System.Collections.Generic.List<byte>();
			for (sbyte b = readByte(); b != 0; b = readByte())
				l.Add((byte) b);
			return System.Text.Encoding.Default.GetString(l.ToArray());
		}

		public virtual string readStringCharsAnsi(int count)
		{
			sbyte[] b = readBytes(count);
			return System.Text.Encoding.Default.GetString((byte[]) (System.Array) b);
		}

		public virtual void write(int value)
		{
			writeByte((sbyte) value);
		}

		public virtual void writeByte(sbyte value)
		{
			writeCore(new sbyte[] { value }, 0, 1);
		}
	}
}
