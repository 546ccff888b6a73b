/*
 * Keeps a DataStream in a byte array that is filled, when constructed, with everything read from a
 * Java InputStream. Absolute indexes into the array (position, length, capacity) are kept apart
 * from the values callers see, which are measured from origin. Reads move position toward length
 * and raise the WFC end-of-file error, except readCore and read, which report short results.
 * Writes past length extend it, and writes past capacity grow the array only when expandable is
 * true. toByteArray and writeTo export the bytes from origin to length.
 */
using System;
using java.io;
using System.IO;

namespace com.elderen.uifactory.wfc
{
	public class MemoryStream : com.ms.wfc.io.DataStream
	{
		private sbyte[] buffer;
		/// <summary>
		/// Array index where the stream's data starts. Every public position and length is relative
		/// to it.
		/// </summary>
		private int origin;
		/// <summary>
		/// Absolute index of the next byte to read or write, kept between origin and length.
		/// </summary>
		private int position;
		/// <summary>
		/// Absolute index just past the last valid byte, not a count from origin.
		/// </summary>
		private int length;
		private int capacity;
		/// <summary>
		/// False by default, so any write or setLength beyond the array's size throws unless a
		/// caller sets this first.
		/// </summary>
		public bool expandable = false;
		/// <summary>
		/// Collects the bytes read in the constructor. buffer starts as this same array but is
		/// replaced once it is grown.
		/// </summary>
		public sbyte[] realBuffer;

		private void initBuffer(sbyte[] buf, int start, int len)
		{
			buffer = buf;
			origin = start;
			position = start;
			length = start + len;
			capacity = length;
		}
		private void ensureCapacity(int value)
		{
			if (value > capacity) 
			{
				if (!expandable) 
					throw new com.ms.wfc.io.IOException(com.ms.wfc.core.Sys.getString("MemStreamNotExpandable"));
				// Growth at least doubles, with a floor of 256. For example, capacity 100 needing
				// 101 grows to 256, and capacity 300 needing 301 grows to 600.
				value = Math.Max(Math.Max(value, capacity * 2), 256);

				sbyte[] newBuffer = new sbyte[value];
				if (length > 0) 
					java.lang.System.arraycopy(buffer, 0, newBuffer, 0, length);
				buffer = newBuffer;
				capacity = value;
			}
		}

		public virtual int getCapacity()
		{
			return capacity - origin;
		}
		public virtual void writeTo(com.ms.wfc.io.IByteStream stream)
		{
			if (buffer != null)
				stream.write(buffer, origin, length - origin);
		}

		public virtual void writeTo(com.ms.com.IStream stream)
		{
			if (buffer != null) 
			{
				int len = length - origin;
				// A short write by the COM stream is turned into the WFC write error.
				if (stream.Write(buffer, origin, len) != len)
					com.ms.wfc.io.DataStream.writeError();
			}
		}

		public override sbyte readByte() 
		{
			if (position == length) 
				com.ms.wfc.io.DataStream.eofError();

			// Returns the signed value, so bytes above 127 come back negative, unlike read().
			return buffer[position++];
		}

		public override void writeByte(sbyte byteValue) 
		{
			// The byte goes at the old position. length grows only when writing past the current
			// end, so an overwrite in the middle keeps the length.
			int pos = position + 1;
			if (pos > length) 
			{
				if (pos > capacity) 
					ensureCapacity(pos);
				length = pos;
			}
			position = pos;
			buffer[pos - 1] = byteValue;
		}

		public override int read()      
		{                                                                
			// Returns the byte value as 0 to 255, or -1 at the end of the stream.
			return (position != length) ? (buffer[position++] & 0xFF) : -1;                                             
		}

		public override string readStringNullAnsi()
		{
			sbyte[] buf = buffer;
			int pos = position;
			int len = length;
			// Scans for a zero byte from position. If it hits length first, the end-of-file error
			// is raised and position is unchanged.
			while (true)
			{
				if (pos == len) 
					com.ms.wfc.io.DataStream.eofError();
				if (buf[pos] == 0)
					break;
				pos++;
			}
			// Decodes only the bytes before the terminator, with the system's default ANSI code
			// page. For example, 'h','i',0 gives "hi" and moves position three bytes on, past the
			// zero.
			string s = System.Text.Encoding.Default.GetString((byte[])(Array)buf, position, pos - position);
			position = pos + 1;
			return s;
		}

		public override void write(int value)                              
		{                                                                
			int pos = position + 1;                                      
			if (pos > length)                                            
			{                                                            
				if (pos > capacity) 
					ensureCapacity(pos);         
				length = pos;                                            
			}                                                            
			position = pos;                                              
			// Only the low 8 bits of value are stored.
			buffer[pos - 1] = (sbyte)value;                                    
		} 

		public override string readStringCharsAnsi(int count)                
		{                                                                
			// The whole count must remain, otherwise nothing is consumed and the end-of-file error
			// is raised.
			if (count > (length - position)) 
				com.ms.wfc.io.DataStream.eofError();                    
			string s = System.Text.Encoding.Default.GetString((byte[])(Array)buffer, position, count);             
			position += count;                                           
			return s;                                                    
		}         

		public override long getLength()                          
		{                                                                
			return length - origin;                                      
		}                

		public override void setLength(long value)                    
		{                                                                
			// The limit keeps origin + value inside an int.
			if (value < 0 || value > (int.MaxValue - origin)) 
				throw new com.ms.wfc.core.WFCInvalidArgumentException(com.ms.wfc.core.Sys.getString("InvalidBoundArgument", "value", new java.lang.Long(value).ToString(), "0", new java.lang.Integer(int.MaxValue - origin).ToString()));
			int size = origin + (int)value;                              
			// May grow the array, or throw when the stream is not expandable. Shrinking leaves the
			// old bytes in place beyond the new length.
			ensureCapacity(size);                                        
			length = size;                                               
			// Position is pulled back so it never lies past the new end.
			if (position > size)                                         
				position = size;                                         
		}   

		public virtual void reset()
		{
			// Empties the stream and moves position back to origin. Capacity and the array itself
			// are kept.
			setLength(0);
		}

		private void toRealBuffer(sbyte [] newBuffer, int size)
		{
			// Each chunk builds a new array holding the old bytes followed by the first size bytes
			// of the chunk.
			sbyte [] temp = new sbyte[realBuffer.Length + size];
			java.lang.System.arraycopy(realBuffer, 0, temp, 0, realBuffer.Length); 
			java.lang.System.arraycopy(newBuffer, 0, temp, realBuffer.Length, size); 
			realBuffer = temp;
		}

		public MemoryStream(InputStream @in)                                   
		{                                                                
			realBuffer = new sbyte[0];
			if (@in != null)                                               
			{                                                            
				try                                 
				{                                                        
					sbyte [] buffer = new sbyte[2048];
					int len;
					// Reads 2048-byte chunks until readFully returns zero or less. Only the
					// returned count from each chunk is appended, so a short last chunk adds no
					// stale bytes.
					while ((len = PrivateUtilities.readFully(@in, buffer, 0, 2048)) > 0) 
						toRealBuffer(buffer, len);
					// The stream covers exactly the bytes read, with origin 0 and capacity equal
					// to length. Empty input gives a stream of length 0.
					initBuffer(realBuffer, 0 , realBuffer.Length);
				}
				catch (java.io.IOException ioe)                          
				{          
					// Java I/O failures are rethrown as WFC I/O exceptions, carrying only the
					// message.
					throw new com.ms.wfc.io.IOException(ioe.getMessage());                
				}                                                        
			}                                                            
			else                                                         
			{
				throw new com.ms.wfc.core.WFCInvalidArgumentException(com.ms.wfc.core.Sys.getString("InvalidNullArgument", "stream"));
			}                                                            
		}                                                                

		public override int readCore(System.Object data, int offset, int count)                
		{                                                                
			int avail = length - position;                              
			// Copies at most what remains. For example, with 10 bytes left a count of 4 copies 4
			// and a count of 20 copies 10. At the end it returns 0 instead of raising end-of-file.
			if (avail > count) avail = count;                              
			com.ms.lang.SystemX.blockcopy(buffer, position, data, offset, avail); 
			position += avail;                                          
			return avail;                                                
		}                                                                

		public override void writeCore(System.Object data, int offset, int count)             
		{                                                                
			// Capacity is checked for the whole block before any bytes are copied, so a failed
			// grow leaves the stream unchanged.
			int pos = position + count;                                  
			if (pos > length)                                           
			{                                                            
				if (pos > capacity) 
					ensureCapacity(pos);         
				length = pos;                                            
			}                                                            
			com.ms.lang.SystemX.blockcopy(data, offset, buffer, position, count); 
			position = pos;                                             
		} 

		public override long getPosition()                        
		{                                                                
			return position - origin;                                    
		}                

		public override void setPosition(long value)                  
		{                                                                
			if (value < 0 || value > (length - origin)) 
				throw new com.ms.wfc.core.WFCInvalidArgumentException(com.ms.wfc.core.Sys.getString("InvalidArgument", "value", new java.lang.Long(value).ToString()));
			// Converts the caller's relative position back to an absolute index.
			position = origin + (int)value;                              
		}
		public virtual sbyte[] toByteArray()
		{
			// Returns a new array holding only the bytes from origin to length, not the spare
			// capacity, so changing it does not affect the stream.
			sbyte [] temp = new sbyte[length - origin];
			java.lang.System.arraycopy(buffer, origin, temp, 0, length - origin); 
			return temp;
		}
	}
}
