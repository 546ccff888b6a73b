namespace com.elderen
{
	/// <summary>
	/// Reads back, in order, the parameters GXParameterPacker packed.
	/// </summary>
	public class GXParameterUnpacker
	{
		private readonly byte[] bytes;
		private int position;

		public GXParameterUnpacker(byte[] bytes)
		{
			this.bytes = bytes;
		}

		public virtual int readInt()
		{
			if (bytes == null || position + 4 > bytes.Length)
			{
				throw new System.IO.EndOfStreamException();
			}
			int value = (bytes[position] << 24) | (bytes[position + 1] << 16) | (bytes[position + 2] << 8) | bytes[position + 3];
			position += 4;
			return value;
		}
	}
}
