/*
 * Wraps a WFC IDataStream so that code expecting a java.io.InputStream can read from it. Every
 * call forwards to the wrapped stream. A WFC end-of-file exception becomes the Java end-of-stream
 * result (-1, or 0 for skip), and other WFC I/O exceptions are rethrown as java.io.IOException
 * with the same message. Marking is not supported, so a reader cannot rewind.
 */
using java.io;
using System.IO;
using System.Runtime.CompilerServices;

namespace com.elderen.uifactory.wfc
{
	public class InputDataStream : InputStream
	{
		/// <summary>
		/// The stream is read and closed in place. The caller's stream position moves with every
		/// read.
		/// </summary>
		public com.ms.wfc.io.IDataStream dataStream;

		public InputDataStream(com.ms.wfc.io.IDataStream dataStream)                                        
		{                                                                                
			this.dataStream = dataStream;                                                
		}                                                                                

		public override int read()                                       
		{                                                                
			try
			{
				// Masking turns the signed byte into 0 to 255. For example, -1 becomes 255, so the
				// -1 end marker can't be confused with data.
				return dataStream.readByte() & 0xFF;                                
			}
			catch (com.ms.wfc.io.EOFException e)
			{
				return -1;
			}
			catch (com.ms.wfc.io.IOException e)
			{
				// Only the message carries over to the Java exception, not the original exception
				// object.
				throw new java.io.IOException(e.getMessage());
			}                                                                
		}                                                                

		public override int read(sbyte[] b)                            
		{                                                                
			try
			{
				// Asks for at most the whole array and returns whatever count the wrapped stream
				// reports.
				return dataStream.read(b, 0, b.Length);   
			}
			catch (com.ms.wfc.io.EOFException e)
			{
				return -1;
			}
			catch (com.ms.wfc.io.IOException e)
			{
				throw new java.io.IOException(e.getMessage());
			}                                                                
		}                                                                

		public override int read(sbyte[] b, int off, int len)     
		{                                                                
			try
			{
				return dataStream.read(b, off, len);                         
			}
			catch (com.ms.wfc.io.EOFException e)
			{
				return -1;
			}
			catch (com.ms.wfc.io.IOException e)
			{
				throw new java.io.IOException(e.getMessage());
			}                                                                
		}                                                                

		public override long skip(long n)                                   
		{                                                                
			try
			{
				// Skips by reading n bytes, so the count must fit in an int; at end of data the
				// result is 0.
				return dataStream.readBytes((int)n).Length;                  
			}
			catch (com.ms.wfc.io.EOFException e)
			{
				return 0;
			}
			catch (com.ms.wfc.io.IOException e)
			{
				throw new java.io.IOException(e.getMessage());
			}                                                                
		}                                                                

		public override int available()                                    
		{                                                                
			try
			{
				// Reports the bytes left after the current position.
				return (int)(dataStream.getLength() - dataStream.getPosition());
			}
			catch (com.ms.wfc.io.IOException e)
			{
				throw new java.io.IOException(e.getMessage());
			}                                                                
		}                                                                

		public override void close()                                     
		{                                                                
			try
			{
				// Closing this wrapper closes the wrapped stream.
				dataStream.close();                                          
			}
			catch (com.ms.wfc.io.IOException e)
			{
				throw new java.io.IOException(e.getMessage());
			}                                                                
		}                                                                

		/// <summary>
		/// Does nothing, because markSupported returns false. Callers must not rely on mark and
		/// reset to replay data.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void mark(int readlimit)                              
		{                                                                
		}                                                                

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void reset()                             
		{                                                                
		}                                                                

		public override bool markSupported()                                 
		{                                                                
			return false; 
		}                                                                
	}
}
