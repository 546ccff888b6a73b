// Stand-in for the Java-on-.NET class library: java.awt.Rectangle, an area in integer coordinates.
namespace java.awt
{
	public class Rectangle : Shape
	{
		public int x;
		public int y;
		public int width;
		public int height;

		public Rectangle()
		{
		}

		public Rectangle(int x, int y, int width, int height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public Rectangle(int width, int height)
			: this(0, 0, width, height)
		{
		}

		public Rectangle(Point p, Dimension d)
			: this(p.x, p.y, d.width, d.height)
		{
		}

		public Rectangle(Rectangle r)
			: this(r.x, r.y, r.width, r.height)
		{
		}

		public virtual double getX()
		{
			return x;
		}

		public virtual double getY()
		{
			return y;
		}

		public virtual double getWidth()
		{
			return width;
		}

		public virtual double getHeight()
		{
			return height;
		}

		public virtual Rectangle getBounds()
		{
			return new Rectangle(x, y, width, height);
		}

		public virtual Point getLocation()
		{
			return new Point(x, y);
		}

		public virtual Dimension getSize()
		{
			return new Dimension(width, height);
		}

		public virtual void setBounds(int x, int y, int width, int height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public virtual void setLocation(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public virtual void setSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public virtual void translate(int dx, int dy)
		{
			x += dx;
			y += dy;
		}

		public virtual void grow(int h, int v)
		{
			x -= h;
			y -= v;
			width += 2 * h;
			height += 2 * v;
		}

		public virtual bool contains(int px, int py)
		{
			return width > 0 && height > 0 && px >= x && py >= y && px < x + width && py < y + height;
		}

		public virtual bool contains(Point p)
		{
			return contains(p.x, p.y);
		}

		public virtual bool inside(int px, int py)
		{
			return contains(px, py);
		}

		public virtual Rectangle intersection(Rectangle r)
		{
			int x1 = System.Math.Max(x, r.x);
			int y1 = System.Math.Max(y, r.y);
			int x2 = System.Math.Min(x + width, r.x + r.width);
			int y2 = System.Math.Min(y + height, r.y + r.height);
			return new Rectangle(x1, y1, x2 - x1, y2 - y1);
		}

		/// <summary>
		/// Java returns a copy of the other rectangle when just one has a negative size; here such
		/// a rectangle still stretches the result.
		/// </summary>
		public virtual Rectangle union(Rectangle r)
		{
			int x1 = System.Math.Min(x, r.x);
			int y1 = System.Math.Min(y, r.y);
			int x2 = System.Math.Max(x + width, r.x + r.width);
			int y2 = System.Math.Max(y + height, r.y + r.height);
			return new Rectangle(x1, y1, x2 - x1, y2 - y1);
		}

		public virtual bool isEmpty()
		{
			return width <= 0 || height <= 0;
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public override bool Equals(object o)
		{
			Rectangle r = o as Rectangle;
			return r != null && r.x == x && r.y == y && r.width == width && r.height == height;
		}

		public override int GetHashCode()
		{
			return ((x * 31 + y) * 31 + width) * 31 + height;
		}

		public override string ToString()
		{
			return "java.awt.Rectangle[x=" + x + ",y=" + y + ",width=" + width + ",height=" + height + "]";
		}
	}
}
