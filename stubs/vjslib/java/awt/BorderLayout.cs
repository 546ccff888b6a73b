// Stand-in for the Java-on-.NET class library: java.awt.BorderLayout, five regions around a centre.
namespace java.awt
{
	public class BorderLayout : LayoutManager2
	{
		public const string NORTH = "North";
		public const string SOUTH = "South";
		public const string EAST = "East";
		public const string WEST = "West";
		public const string CENTER = "Center";

		private int hgap;
		private int vgap;
		private Component north, south, east, west, center;

		public BorderLayout()
			: this(0, 0)
		{
		}

		public BorderLayout(int hgap, int vgap)
		{
			this.hgap = hgap;
			this.vgap = vgap;
		}

		public virtual void addLayoutComponent(Component comp, object constraints)
		{
			// Throws System.ArgumentException here, where AWT throws
			// java.lang.IllegalArgumentException, so a catch of the Java exception does not catch
			// it. The same holds for an unknown name in the method below.
			if (constraints != null && !(constraints is string)) throw new System.ArgumentException("cannot add to layout: constraint must be a string (or null)");
			addLayoutComponent((string)constraints, comp);
		}

		/// <summary>No name means the centre; an unknown name is refused.</summary>
		public virtual void addLayoutComponent(string name, Component comp)
		{
			if (name == null) name = CENTER;
			switch (name)
			{
				case CENTER: center = comp; break;
				case NORTH: north = comp; break;
				case SOUTH: south = comp; break;
				case EAST: east = comp; break;
				case WEST: west = comp; break;
				default: throw new System.ArgumentException("cannot add to layout: unknown constraint: " + name);
			}
		}

		public virtual void removeLayoutComponent(Component comp)
		{
			if (comp == center) center = null;
			else if (comp == north) north = null;
			else if (comp == south) south = null;
			else if (comp == east) east = null;
			else if (comp == west) west = null;
		}

		private static bool shown(Component c)
		{
			return c != null && c.isVisible();
		}

		private Dimension layoutSize(Container target, bool preferred)
		{
			Dimension dim = new Dimension(0, 0);
			Dimension d;
			if (shown(east))
			{
				d = preferred ? east.getPreferredSize() : east.getMinimumSize();
				dim.width += d.width + hgap;
				dim.height = System.Math.Max(d.height, dim.height);
			}
			if (shown(west))
			{
				d = preferred ? west.getPreferredSize() : west.getMinimumSize();
				dim.width += d.width + hgap;
				dim.height = System.Math.Max(d.height, dim.height);
			}
			if (shown(center))
			{
				d = preferred ? center.getPreferredSize() : center.getMinimumSize();
				dim.width += d.width;
				dim.height = System.Math.Max(d.height, dim.height);
			}
			if (shown(north))
			{
				d = preferred ? north.getPreferredSize() : north.getMinimumSize();
				dim.width = System.Math.Max(d.width, dim.width);
				dim.height += d.height + vgap;
			}
			if (shown(south))
			{
				d = preferred ? south.getPreferredSize() : south.getMinimumSize();
				dim.width = System.Math.Max(d.width, dim.width);
				dim.height += d.height + vgap;
			}
			Insets insets = target.getInsets();
			dim.width += insets.left + insets.right;
			dim.height += insets.top + insets.bottom;
			return dim;
		}

		public virtual Dimension minimumLayoutSize(Container target)
		{
			return layoutSize(target, false);
		}

		public virtual Dimension preferredLayoutSize(Container target)
		{
			return layoutSize(target, true);
		}

		/// <summary>North and south take their preferred heights across the whole width; east and
		/// west their preferred widths in between; the centre gets the rest.</summary>
		public virtual void layoutContainer(Container target)
		{
			Insets insets = target.getInsets();
			int top = insets.top;
			int bottom = target.getHeight() - insets.bottom;
			int left = insets.left;
			int right = target.getWidth() - insets.right;
			if (shown(north))
			{
				Dimension d = north.getPreferredSize();
				north.setBounds(left, top, right - left, d.height);
				top += d.height + vgap;
			}
			if (shown(south))
			{
				Dimension d = south.getPreferredSize();
				south.setBounds(left, bottom - d.height, right - left, d.height);
				bottom -= d.height + vgap;
			}
			if (shown(east))
			{
				Dimension d = east.getPreferredSize();
				east.setBounds(right - d.width, top, d.width, bottom - top);
				right -= d.width + hgap;
			}
			if (shown(west))
			{
				Dimension d = west.getPreferredSize();
				west.setBounds(left, top, d.width, bottom - top);
				left += d.width + hgap;
			}
			if (shown(center)) center.setBounds(left, top, right - left, bottom - top);
		}

		public override string ToString()
		{
			return GetType().FullName + "[hgap=" + hgap + ",vgap=" + vgap + "]";
		}
	}
}
