#pragma warning disable CS0108

namespace com.elderen.util
{
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using System.IO;
	using java.io;

	/// <summary>
	/// Wraps another input stream and counts the bytes taken from it in pos; every other call is
	/// passed straight through.
	/// </summary>
	public class SwappedDataInputStream:InputStream
	{
		public SwappedDataInputStream(InputStream @is)
		{
			this.pos= 0;
			this.@is= @is;
		}

		public virtual long curPos()
		{
			return this.pos;
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			int _ret_ = this.@is.read();
			// End of stream leaves pos unchanged.
			if( _ret_ < 0 )
			{
				return -1;
			}

			this.pos++;
			return _ret_;
		} //end read

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(sbyte[] b)
		{
			return this.read(b, 0, b.Length);
		} //end read

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(sbyte[] b, int offset, int len)
		{
			int _ret_ = this.@is.read(b, offset, len);
			if( _ret_ < 0 )
			{
				return -1;
			}

			// Only the bytes actually delivered are counted, so a short read of 3 out of 10 adds
			// 3.
			this.pos += _ret_;
			return _ret_;
		} //end read

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int available()
		{
			return this.@is.available();
		} //end available

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  close()
		{
			this.@is.close();
		} //end close

		public override void  mark(int readlimit)
		{
			this.@is.mark(readlimit);
			this.markPos= this.pos;
		} //end mark

		public override bool markSupported()
		{
			return this.@is.markSupported();
		} //end markSupported

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  reset()
		{
			this.@is.reset();
			// pos goes back to its value at mark time.
			this.pos= this.markPos;
		} //end reset

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override long skip(long n)
		{
			long _ret_ = this.@is.skip(n);
			// Adds the count the wrapped stream really skipped, which may be less than n.
			this.pos += _ret_;
			return _ret_;
		} //end skip

		/// <summary>
		/// Reads a 2-byte or 4-byte integer stored low byte first, as in the BMP headers; throws
		/// EOFException at end of stream.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual short readShort()
		{
			return (short)(this.nextByte()|this.nextByte()<<8);
		} //end readShort

		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual int readInt()
		{
			return this.nextByte()|this.nextByte()<<8|this.nextByte()<<16|this.nextByte()<<24;
		} //end readInt

		private int nextByte()
		{
			int b= this.read();
			if( b<0 )
			{
				throw new EOFException();
			}
			return b;
		} //end nextByte

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override object MemberwiseClone()
		{
			//<generated>
			/* super class returns: com.elderen.util.SwappedDataInputStream */
			ObjectImpl.clone(this); //copy inaccessible objects
			return base.MemberwiseClone();
			//</generated>
		} //end MemberwiseClone

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		} //end ToString
		[JavaFlags(0)]
		public InputStream @is;
		[JavaFlags(0)]
		public long pos;
		private long markPos;
	} //end class SwappedDataInputStream
} //end namespace com.elderen.util
