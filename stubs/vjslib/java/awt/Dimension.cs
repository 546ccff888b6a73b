// Stand-in for the Java-on-.NET class library: java.awt.Dimension, a width and a height.
namespace java.awt
{
	public class Dimension
	{
		public int width;
		public int height;

		public Dimension()
		{
		}

		public Dimension(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public Dimension(Dimension d)
			: this(d.width, d.height)
		{
		}

		public virtual double getWidth()
		{
			return width;
		}

		public virtual double getHeight()
		{
			return height;
		}

		public virtual Dimension getSize()
		{
			return new Dimension(width, height);
		}

		public virtual void setSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public override bool Equals(object o)
		{
			return o is Dimension && ((Dimension)o).width == width && ((Dimension)o).height == height;
		}

		public override int GetHashCode()
		{
			// This hash differs from Java's Dimension.hashCode, so equal sizes hash alike here but
			// not to Java's values.
			return width * 31 + height;
		}

		public override string ToString()
		{
			return "java.awt.Dimension[width=" + width + ",height=" + height + "]";
		}
	}
}
