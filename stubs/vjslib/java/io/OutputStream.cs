// Stand-in for the Java-on-.NET class library: java.io.OutputStream.
namespace java.io
{
	public abstract class OutputStream
	{
		public abstract void write(int b);

		public virtual void write(sbyte[] b)
		{
			write(b, 0, b.Length);
		}

		public virtual void write(sbyte[] b, int off, int len)
		{
			// A null b throws NullReferenceException here, where Java's OutputStream throws
			// NullPointerException.
			if (off < 0 || len < 0 || len > b.Length - off)
				throw new java.lang.IndexOutOfBoundsException();
			for (int i = 0; i < len; i++)
				write(b[off + i]);
		}

		public virtual void flush()
		{
		}

		public virtual void close()
		{
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
