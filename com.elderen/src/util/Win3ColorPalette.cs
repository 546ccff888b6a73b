/*
 * Holds a bitmap's colour table, sized from the header's actualColorsUsed. read creates one
 * Win3ColorPaletteEntry per colour from the stream and copies its red, green and blue bytes into
 * the parallel arrays r, g and b at the same index.
 */
#pragma warning disable CS0108

namespace com.elderen.util
{
	using System;
	using System.IO;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using java.lang;
	using java.util;
	using java.io;

	[JavaFlags(32)]
	public class Win3ColorPalette
	{
		public Win3ColorPalette(Win3BitmapHeader h)
		{
			this.noOfEntries= h.actualColorsUsed;
			if( this.noOfEntries<0 )
			{
				throw new NegativeArraySizeException();
			}

			// The arrays start at no more than 256 slots and grow during read, so a large count in
			// the header is not allocated before its bytes arrive.
			int capacity= java.lang.Math.min(this.noOfEntries, 256);
			this.paletteEntries= new Win3ColorPaletteEntry[capacity];
			this.r= new sbyte[capacity];
			this.g= new sbyte[capacity];
			this.b= new sbyte[capacity];
		} //end constructor

		private void  grow()
		{
			// The length doubles until it exceeds half the count, then jumps to the count. For
			// 1000 entries, 256 becomes 512 and then 1000.
			int newLength= this.r.Length > this.noOfEntries/2 ? this.noOfEntries : this.r.Length*2;
			global::System.Array.Resize(ref this.paletteEntries, newLength);
			global::System.Array.Resize(ref this.r, newLength);
			global::System.Array.Resize(ref this.g, newLength);
			global::System.Array.Resize(ref this.b, newLength);
		} //end grow

		[JavaThrownExceptions("2;java/io/IOException;java/lang/Exception;")]
		public virtual void  read(InputStream @is)
		{
			// With zero entries, nothing is read from the stream.
			if( this.noOfEntries>0 )
			{
				for( int i= 0; i<this.noOfEntries; i++ )
				{
					// Growth happens only when the next index reaches the current length.
					if( i == this.r.Length )
					{
						this.grow();
					}
					this.paletteEntries[i]= new Win3ColorPaletteEntry();
					this.paletteEntries[i].read(@is);
					this.r[i]= this.paletteEntries[i].red;
					this.g[i]= this.paletteEntries[i].green;
					this.b[i]= this.paletteEntries[i].blue;
				}
			}
		} //end read

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			//<generated>
			/* super class returns: com.elderen.util.Win3ColorPalette */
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
		public Win3ColorPaletteEntry[] paletteEntries;
		[JavaFlags(0)]
		public int noOfEntries;
		[JavaFlags(0)]
		public sbyte[] r;
		[JavaFlags(0)]
		public sbyte[] g;
		[JavaFlags(0)]
		public sbyte[] b;
	} //end class Win3ColorPalette
} //end namespace com.elderen.util
