// Stand-in for the Java-on-.NET class library: java.awt.Point, a location in integer coordinates.
namespace java.awt
{
	public class Point
	{
		public int x;
		public int y;

		public Point()
		{
		}

		public Point(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public Point(Point p)
			: this(p.x, p.y)
		{
		}

		/// <summary>
		/// Returns int here; Java's returns double.
		/// </summary>
		public virtual int getX()
		{
			return x;
		}

		public virtual int getY()
		{
			return y;
		}

		public virtual Point getLocation()
		{
			return new Point(x, y);
		}

		public virtual void setLocation(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public virtual void move(int x, int y)
		{
			setLocation(x, y);
		}

		public virtual void translate(int dx, int dy)
		{
			x += dx;
			y += dy;
		}

		public override bool Equals(object o)
		{
			return o is Point && ((Point)o).x == x && ((Point)o).y == y;
		}

		public override int GetHashCode()
		{
			return x * 31 + y;
		}

		public override string ToString()
		{
			return "java.awt.Point[x=" + x + ",y=" + y + "]";
		}
	}
}
