/*
 * Reads the 40-byte information header that follows the file header, field by field in stream
 * order. It then derives what a pixel reader needs: row order, pixel count, padded row size, image
 * byte size and palette length. Call read with the stream positioned just after the file header.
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
	public class Win3BitmapHeader
	{
		[JavaThrownExceptions("2;java/io/IOException;java/lang/Exception;")]
		public virtual void  read(SwappedDataInputStream dis)
		{
			this.size= dis.readInt();
			this.width= dis.readInt();
			this.height= dis.readInt();
			this.planes= dis.readShort();
			this.bitsPerPixel= dis.readShort();
			this.compression= dis.readInt();
			this.sizeOfBitmap= dis.readInt();
			this.horzResolution= dis.readInt();
			this.vertResolution= dis.readInt();
			this.colorsUsed= dis.readInt();
			this.colorsImportant= dis.readInt();
			// A negative height means rows are stored top to bottom; abs(height) is used wherever
			// a row count is needed.
			this.topDown= (this.height<0?1:0) != 0;
			this.noOfPixels= this.width*java.lang.Math.abs(this.height);
			// Each row is padded to a multiple of 4 bytes. For example, 10 pixels at 24 bits give
			// (240+31)/32*4 = 32 bytes.
			this.scanLineSize= (this.width*this.bitsPerPixel+31)/32*4;
			// A zero stored size is replaced by row size times the number of rows.
			if( this.sizeOfBitmap != 0 )
			{
				this.actualSizeOfBitmap= this.sizeOfBitmap;
			}
			else
			{
				this.actualSizeOfBitmap= this.scanLineSize*java.lang.Math.abs(this.height);
			}

			// When no count is stored, images below 16 bits per pixel get 2^bits entries (8 bits
			// gives 256), and deeper images get none.
			if( this.colorsUsed != 0 )
			{
				this.actualColorsUsed= this.colorsUsed;
			}
			else if( this.bitsPerPixel<16 )
			{
				this.actualColorsUsed= 1<<this.bitsPerPixel;
			}
			else
			{
				this.actualColorsUsed= 0;
			}

		} //end read

		[JavaFlags(0)]
		public Win3BitmapHeader()
		{}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			//<generated>
			/* super class returns: com.elderen.util.Win3BitmapHeader */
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
		public int size;
		[JavaFlags(0)]
		public int width;
		[JavaFlags(0)]
		public int height;
		[JavaFlags(0)]
		public short planes;
		[JavaFlags(0)]
		public short bitsPerPixel;
		[JavaFlags(0)]
		public int compression;
		[JavaFlags(0)]
		public int sizeOfBitmap;
		[JavaFlags(0)]
		public int horzResolution;
		[JavaFlags(0)]
		public int vertResolution;
		[JavaFlags(0)]
		public int colorsUsed;
		[JavaFlags(0)]
		public int colorsImportant;
		[JavaFlags(0)]
		public bool topDown;
		[JavaFlags(0)]
		public int actualSizeOfBitmap;
		[JavaFlags(0)]
		public int scanLineSize;
		[JavaFlags(0)]
		public int actualColorsUsed;
		[JavaFlags(0)]
		public int noOfPixels;
	} //end class Win3BitmapHeader
} //end namespace com.elderen.util
