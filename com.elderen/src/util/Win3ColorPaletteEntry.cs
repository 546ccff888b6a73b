/*
 * Reads one 4-byte palette entry from a stream in the order blue, green, red, reserved.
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
	public class Win3ColorPaletteEntry
	{
		[JavaThrownExceptions("2;java/io/IOException;java/lang/Exception;")]
		public virtual void  read(InputStream @is)
		{
			int b;
			// If the stream ends at any of the four bytes, an Exception carrying es is thrown.
			// Bytes already read stay in their fields.
			if( (b= @is.read()) == -1 )
			{
				throw new java.lang.Exception(this.es);
			}

			// Stored as sbyte, so bytes from 128 to 255 read back as negative; mask with 255 to
			// get 0 to 255.
			this.blue= (sbyte)b;
			if( (b= @is.read()) == -1 )
			{
				throw new java.lang.Exception(this.es);
			}

			this.green= (sbyte)b;
			if( (b= @is.read()) == -1 )
			{
				throw new java.lang.Exception(this.es);
			}

			this.red= (sbyte)b;
			if( (b= @is.read()) == -1 )
			{
				throw new java.lang.Exception(this.es);
			}

			this.reserved= (sbyte)b;
		} //end read

		[JavaFlags(0)]
		public Win3ColorPaletteEntry()
		{
			this.reserved= 0;
			// es is the message used for every early-end failure in read.
			this.es= "Premature end of color palette entry";
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			//<generated>
			/* super class returns: com.elderen.util.Win3ColorPaletteEntry */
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
		public sbyte blue;
		[JavaFlags(0)]
		public sbyte green;
		[JavaFlags(0)]
		public sbyte red;
		[JavaFlags(0)]
		public sbyte reserved;
		[JavaFlags(0)]
		public string es;
	} //end class Win3ColorPaletteEntry
} //end namespace com.elderen.util
