// Stand-in for the Java-on-.NET class library: java.awt.FlowLayout, children in rows at their preferred sizes.
namespace java.awt
{
	public class FlowLayout : LayoutManager
	{
		public const int LEFT = 0;
		public const int CENTER = 1;
		public const int RIGHT = 2;

		private int align;
		private int hgap;
		private int vgap;

		public FlowLayout()
			: this(CENTER, 5, 5)
		{
		}

		public FlowLayout(int align)
			: this(align, 5, 5)
		{
		}

		public FlowLayout(int align, int hgap, int vgap)
		{
			this.align = align;
			this.hgap = hgap;
			this.vgap = vgap;
		}

		public virtual int getAlignment()
		{
			return align;
		}

		public virtual void setAlignment(int align)
		{
			this.align = align;
		}

		public virtual void addLayoutComponent(string name, Component comp)
		{
		}

		public virtual void removeLayoutComponent(Component comp)
		{
		}

		private Dimension layoutSize(Container target, bool preferred)
		{
			Dimension dim = new Dimension(0, 0);
			bool first = true;
			foreach (Component m in target.getComponents())
			{
				if (!m.isVisible()) continue;
				Dimension d = preferred ? m.getPreferredSize() : m.getMinimumSize();
				dim.height = System.Math.Max(dim.height, d.height);
				if (!first) dim.width += hgap;
				first = false;
				dim.width += d.width;
			}
			Insets insets = target.getInsets();
			dim.width += insets.left + insets.right + hgap * 2;
			dim.height += insets.top + insets.bottom + vgap * 2;
			return dim;
		}

		public virtual Dimension preferredLayoutSize(Container target)
		{
			return layoutSize(target, true);
		}

		public virtual Dimension minimumLayoutSize(Container target)
		{
			return layoutSize(target, false);
		}

		private void moveComponents(Component[] row, int start, int end, int x, int y, int width, int height)
		{
			// Unlike Java, the container's orientation is ignored, so rows always run left to
			// right, and any alignment but CENTER or RIGHT acts as LEFT.
			switch (align)
			{
				case CENTER: x += width / 2; break;
				case RIGHT: x += width; break;
			}
			for (int i = start; i < end; i++)
			{
				Component m = row[i];
				if (!m.isVisible()) continue;
				m.setLocation(x, y + (height - m.getHeight()) / 2);
				x += m.getWidth() + hgap;
			}
		}

		public virtual void layoutContainer(Container target)
		{
			Insets insets = target.getInsets();
			int maxwidth = target.getWidth() - (insets.left + insets.right + hgap * 2);
			Component[] comps = target.getComponents();
			int x = 0, y = insets.top + vgap;
			int rowh = 0, start = 0;
			for (int i = 0; i < comps.Length; i++)
			{
				Component m = comps[i];
				if (!m.isVisible()) continue;
				Dimension d = m.getPreferredSize();
				m.setSize(d.width, d.height);
				if (x == 0 || x + d.width <= maxwidth)
				{
					if (x > 0) x += hgap;
					x += d.width;
					rowh = System.Math.Max(rowh, d.height);
				}
				else
				{
					moveComponents(comps, start, i, insets.left + hgap, y, maxwidth - x, rowh);
					x = d.width;
					y += vgap + rowh;
					rowh = d.height;
					start = i;
				}
			}
			moveComponents(comps, start, comps.Length, insets.left + hgap, y, maxwidth - x, rowh);
		}

		public override string ToString()
		{
			// An alignment outside 0 to 2 throws IndexOutOfRangeException here, where Java's text
			// just leaves the alignment out.
			string[] names = { "left", "center", "right" };
			return GetType().FullName + "[hgap=" + hgap + ",vgap=" + vgap + ",align=" + names[align] + "]";
		}
	}
}
