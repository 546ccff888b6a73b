// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.io byte and data streams and their exceptions.
using global::com.ms.wfc.core;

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
		void close();
		void flush();
		long getLength();
		void setLength(long value);
		long getPosition();
		void setPosition(long value);
		int read(sbyte[] data, int offset, int count);
		void write(sbyte[] data, int offset, int count);
		long seek(long offset, int origin);
	}

	public interface IDataStream : IByteStream
	{
		int read();
		sbyte readByte();
		sbyte[] readBytes(int count);
		bool readBoolean();
		char readChar();
		short readShort();
		int readInt();
		long readLong();
		float readFloat();
		double readDouble();
		string readStringNullAnsi();
		string readStringCharsAnsi(int count);
		void write(int value);
		void writeByte(sbyte value);
		void writeBytes(sbyte[] data);
		void writeBoolean(bool value);
		void writeChar(char value);
		void writeShort(short value);
		void writeInt(int value);
		void writeLong(long value);
		void writeFloat(float value);
		void writeDouble(double value);
		void writeStringCharsAnsi(string s);
	}

	public class SeekOrigin
	{
		public const int BEGIN = 0;
		public const int CURRENT = 1;
		public const int END = 2;
	}

	/// <summary>
	/// A data stream over readCore and writeCore: the typed reads and writes (little-endian, as
	/// the toolkit writes them) go through the single-byte and block members a subclass gives.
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

		public virtual void flush()
		{
		}

		public virtual long seek(long offset, int origin)
		{
			long p = origin == SeekOrigin.BEGIN ? offset : origin == SeekOrigin.CURRENT ? getPosition() + offset : getLength() + offset;
			setPosition(p);
			return p;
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

		private void readFully(sbyte[] b, int count)
		{
			int n = 0;
			while (n < count)
			{
				int r = readCore(b, n, count - n);
				if (r <= 0)
					eofError();
				n += r;
			}
		}

		private long readLittle(int size)
		{
			sbyte[] b = new sbyte[size];
			readFully(b, size);
			long v = 0;
			for (int i = size - 1; i >= 0; i--)
				v = (v << 8) | (byte) b[i];
			return v;
		}

		private void writeLittle(long v, int size)
		{
			sbyte[] b = new sbyte[size];
			for (int i = 0; i < size; i++, v >>= 8)
				b[i] = (sbyte) v;
			writeCore(b, 0, size);
		}

		public virtual sbyte readByte()
		{
			return (sbyte) readLittle(1);
		}

		public virtual sbyte[] readBytes(int count)
		{
			sbyte[] b = new sbyte[count];
			readFully(b, count);
			return b;
		}

		public virtual bool readBoolean()
		{
			return readByte() != 0;
		}

		public virtual char readChar()
		{
			return (char) readLittle(2);
		}

		public virtual short readShort()
		{
			return (short) readLittle(2);
		}

		public virtual int readInt()
		{
			return (int) readLittle(4);
		}

		public virtual long readLong()
		{
			return readLittle(8);
		}

		public virtual float readFloat()
		{
			return System.BitConverter.ToSingle(System.BitConverter.GetBytes(readInt()), 0);
		}

		public virtual double readDouble()
		{
			return System.BitConverter.Int64BitsToDouble(readLong());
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
			writeLittle(value, 1);
		}

		public virtual void writeByte(sbyte value)
		{
			writeLittle(value, 1);
		}

		public virtual void writeBytes(sbyte[] data)
		{
			writeCore(data, 0, data.Length);
		}

		public virtual void writeBoolean(bool value)
		{
			writeLittle(value ? 1 : 0, 1);
		}

		public virtual void writeChar(char value)
		{
			writeLittle(value, 2);
		}

		public virtual void writeShort(short value)
		{
			writeLittle(value, 2);
		}

		public virtual void writeInt(int value)
		{
			writeLittle(value, 4);
		}

		public virtual void writeLong(long value)
		{
			writeLittle(value, 8);
		}

		public virtual void writeFloat(float value)
		{
			writeInt(System.BitConverter.ToInt32(System.BitConverter.GetBytes(value), 0));
		}

		public virtual void writeDouble(double value)
		{
			writeLong(System.BitConverter.DoubleToInt64Bits(value));
		}

		public virtual void writeStringCharsAnsi(string s)
		{
			byte[] b = System.Text.Encoding.Default.GetBytes(s);
			writeCore((sbyte[]) (System.Array) b, 0, b.Length);
		}
	}
}
