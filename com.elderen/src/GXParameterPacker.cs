namespace com.elderen
{
	/// <summary>
	/// Packs the parameters of a remote call into bytes, numbers high byte first;
	/// GXParameterUnpacker reads them back in the same order.
	/// </summary>
	public class GXParameterPacker
	{
		private readonly System.IO.MemoryStream bytes = new System.IO.MemoryStream();

		public virtual void writeInt(int value)
		{
			bytes.WriteByte((byte)(value >> 24));
			bytes.WriteByte((byte)(value >> 16));
			bytes.WriteByte((byte)(value >> 8));
			bytes.WriteByte((byte)value);
		}

		public virtual void writeByte(int value)
		{
			bytes.WriteByte((byte)value);
		}

		public virtual byte[] toByteArray()
		{
			return bytes.ToArray();
		}
	}
}
