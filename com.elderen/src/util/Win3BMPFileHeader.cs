/*
 * Reads the 14-byte header at the start of a bitmap file from a little-endian stream, in this
 * order: a 2-byte type, a 4-byte file size, two 2-byte reserved fields and the 4-byte offset of
 * the pixel data.
 */
#pragma warning disable CS0108

namespace com.elderen.util
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using java.lang;
	using java.util;

	[JavaFlags(32)]
	public class Win3BMPFileHeader
	{
		[JavaThrownExceptions("2;java/io/IOException;java/lang/Exception;")]
		public virtual void  read(SwappedDataInputStream dis)
		{
			this.fileType= dis.readShort();
			// Any other type value ends the read before the remaining fields are read, so those
			// fields keep their earlier values.
			if( this.fileType != 19778 )
			{
				throw new java.lang.Exception("Not a Win 3 BMP file");
			}

			this.fileSize= dis.readInt();
			this.reserved1= dis.readShort();
			this.reserved2= dis.readShort();
			this.bitmapOffset= dis.readInt();
		} //end read

		[JavaFlags(0)]
		public Win3BMPFileHeader()
		{
			// The default type is the same value that read checks for.
			this.fileType= 19778;
			this.reserved1= 0;
			this.reserved2= 0;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			//<generated>
			/* super class returns: com.elderen.util.Win3BMPFileHeader */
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
		public short fileType;
		[JavaFlags(0)]
		public int fileSize;
		[JavaFlags(0)]
		public short reserved1;
		[JavaFlags(0)]
		public short reserved2;
		[JavaFlags(0)]
		public int bitmapOffset;
	} //end class Win3BMPFileHeader
} //end namespace com.elderen.util
