// Stand-in for the Java-on-.NET class library: java.awt.Insets, the borders of a container.
namespace java.awt
{
	public class Insets
	{
		public int top;
		public int left;
		public int bottom;
		public int right;

		public Insets(int top, int left, int bottom, int right)
		{
			this.top = top;
			this.left = left;
			this.bottom = bottom;
			this.right = right;
		}

		public virtual object clone()
		{
			return new Insets(top, left, bottom, right);
		}

		public override bool Equals(object o)
		{
			Insets i = o as Insets;
			return i != null && i.top == top && i.left == left && i.bottom == bottom && i.right == right;
		}

		public override int GetHashCode()
		{
			return ((top * 31 + left) * 31 + bottom) * 31 + right;
		}

		public override string ToString()
		{
			return "java.awt.Insets[top=" + top + ",left=" + left + ",bottom=" + bottom + ",right=" + right + "]";
		}
	}
}
