// Stand-in for the Java-on-.NET class library: java.awt.GridBagLayout, children in a grid of cells sized to their contents.
namespace java.awt
{
	using System.Collections.Generic;

	/// <summary>
	/// Each column is as wide as the widest child in it (a child spanning several columns adds
	/// what it lacks to the last of them), each row as high as its highest child. Space left
	/// over goes to the columns and rows by their weights; with no weights the grid is centred.
	/// </summary>
	public class GridBagLayout : LayoutManager2
	{
		private readonly Dictionary<Component, GridBagConstraints> comptable = new Dictionary<Component, GridBagConstraints>();
		protected GridBagConstraints defaultConstraints = new GridBagConstraints();

		public GridBagLayout()
		{
		}

		public virtual void setConstraints(Component comp, GridBagConstraints constraints)
		{
			comptable[comp] = (GridBagConstraints)constraints.clone();
		}

		protected virtual GridBagConstraints lookupConstraints(Component comp)
		{
			GridBagConstraints c;
			if (!comptable.TryGetValue(comp, out c))
			{
				setConstraints(comp, defaultConstraints);
				c = comptable[comp];
			}
			return c;
		}

		public virtual void addLayoutComponent(string name, Component comp)
		{
		}

		public virtual void addLayoutComponent(Component comp, object constraints)
		{
			if (constraints is GridBagConstraints) setConstraints(comp, (GridBagConstraints)constraints);
			else if (constraints != null) throw new System.ArgumentException("cannot add to layout: constraints must be a GridBagConstraint");
		}

		public virtual void removeLayoutComponent(Component comp)
		{
			comptable.Remove(comp);
		}

		private sealed class Cell
		{
			internal Component comp;
			internal GridBagConstraints c;
			internal int x, y, w, h;
			internal Dimension size;
		}

		private sealed class Grid
		{
			internal List<Cell> cells = new List<Cell>();
			internal int[] widths, heights;
			internal double[] weightX, weightY;
		}

		/// <summary>RELATIVE places a child after the previous one; REMAINDER ends its row or column.</summary>
		private Grid arrange(Container parent, bool preferred)
		{
			Grid grid = new Grid();
			int curX = 0, curY = 0, cols = 0, rows = 0;
			foreach (Component comp in parent.getComponents())
			{
				if (!comp.isVisible()) continue;
				GridBagConstraints c = lookupConstraints(comp);
				Cell cell = new Cell();
				cell.comp = comp;
				cell.c = c;
				cell.x = c.gridx >= 0 ? c.gridx : curX;
				cell.y = c.gridy >= 0 ? c.gridy : curY;
				// A gridwidth of RELATIVE counts here as a single column and nothing more, unlike
				// Java's GridBagLayout, where RELATIVE makes the child the next to last in its
				// row.
				cell.w = c.gridwidth > 0 ? c.gridwidth : 1;
				cell.h = c.gridheight > 0 ? c.gridheight : 1;
				cell.size = preferred ? comp.getPreferredSize() : comp.getMinimumSize();
				grid.cells.Add(cell);
				if (c.gridwidth == GridBagConstraints.REMAINDER)
				{
					curX = 0;
					curY = cell.y + cell.h;
				}
				else
				{
					curX = cell.x + cell.w;
					curY = cell.y;
				}
				cols = System.Math.Max(cols, cell.x + cell.w);
				rows = System.Math.Max(rows, cell.y + cell.h);
			}
			foreach (Cell cell in grid.cells)
			{
				if (cell.c.gridwidth == GridBagConstraints.REMAINDER) cell.w = System.Math.Max(cols - cell.x, 1);
				if (cell.c.gridheight == GridBagConstraints.REMAINDER) cell.h = System.Math.Max(rows - cell.y, 1);
			}
			grid.widths = new int[cols];
			grid.heights = new int[rows];
			grid.weightX = new double[cols];
			grid.weightY = new double[rows];
			List<Cell> byWidth = new List<Cell>(grid.cells);
			byWidth.Sort((a, b) => a.w.CompareTo(b.w));
			foreach (Cell cell in byWidth)
			{
				int need = cell.size.width + cell.c.ipadx + cell.c.insets.left + cell.c.insets.right;
				spread(grid.widths, grid.weightX, cell.x, cell.w, need, cell.c.weightx);
			}
			List<Cell> byHeight = new List<Cell>(grid.cells);
			byHeight.Sort((a, b) => a.h.CompareTo(b.h));
			foreach (Cell cell in byHeight)
			{
				int need = cell.size.height + cell.c.ipady + cell.c.insets.top + cell.c.insets.bottom;
				spread(grid.heights, grid.weightY, cell.y, cell.h, need, cell.c.weighty);
			}
			return grid;
		}

		private static void spread(int[] sizes, double[] weights, int start, int span, int need, double weight)
		{
			int have = 0;
			double total = 0;
			for (int i = start; i < start + span; i++)
			{
				have += sizes[i];
				total += weights[i];
			}
			if (span == 1 && weight > weights[start]) total = weights[start] = weight;
			else if (total == 0 && weight > 0)
			{
				for (int i = start; i < start + span; i++) weights[i] = weight / span;
				total = weight;
			}
			int lack = need - have;
			if (lack <= 0) return;
			if (total > 0)
			{
				int given = 0;
				for (int i = start; i < start + span; i++)
				{
					int part = (int)(lack * weights[i] / total);
					sizes[i] += part;
					given += part;
				}
				sizes[start + span - 1] += lack - given;
			}
			else sizes[start + span - 1] += lack;
		}

		private static int sum(int[] a)
		{
			int s = 0;
			foreach (int v in a) s += v;
			return s;
		}

		private Dimension layoutSize(Container parent, bool preferred)
		{
			Grid grid = arrange(parent, preferred);
			Insets insets = parent.getInsets();
			return new Dimension(sum(grid.widths) + insets.left + insets.right, sum(grid.heights) + insets.top + insets.bottom);
		}

		public virtual Dimension preferredLayoutSize(Container parent)
		{
			return layoutSize(parent, true);
		}

		public virtual Dimension minimumLayoutSize(Container parent)
		{
			return layoutSize(parent, false);
		}

		private static int share(int[] sizes, double[] weights, int space)
		{
			int diff = space - sum(sizes);
			double total = 0;
			foreach (double w in weights) total += w;
			if (total <= 0) return diff / 2;
			int given = 0;
			for (int i = 0; i < sizes.Length; i++)
			{
				int part = (int)(diff * weights[i] / total);
				sizes[i] += part;
				given += part;
			}
			if (sizes.Length > 0) sizes[sizes.Length - 1] += diff - given;
			return 0;
		}

		public virtual void layoutContainer(Container parent)
		{
			// Cells are always sized from preferred sizes here, unlike Java, which lays the grid
			// out from minimum sizes when the container is narrower or lower than the preferred
			// layout size.
			Grid grid = arrange(parent, true);
			Insets insets = parent.getInsets();
			int originX = insets.left + share(grid.widths, grid.weightX, parent.getWidth() - insets.left - insets.right);
			int originY = insets.top + share(grid.heights, grid.weightY, parent.getHeight() - insets.top - insets.bottom);
			foreach (Cell cell in grid.cells)
			{
				GridBagConstraints c = cell.c;
				int x = originX, y = originY, w = 0, h = 0;
				for (int i = 0; i < cell.x; i++) x += grid.widths[i];
				for (int i = cell.x; i < cell.x + cell.w; i++) w += grid.widths[i];
				for (int i = 0; i < cell.y; i++) y += grid.heights[i];
				for (int i = cell.y; i < cell.y + cell.h; i++) h += grid.heights[i];
				x += c.insets.left;
				y += c.insets.top;
				w -= c.insets.left + c.insets.right;
				h -= c.insets.top + c.insets.bottom;
				int cw = cell.size.width + c.ipadx, ch = cell.size.height + c.ipady;
				if (c.fill == GridBagConstraints.BOTH || c.fill == GridBagConstraints.HORIZONTAL || cw > w) cw = w;
				if (c.fill == GridBagConstraints.BOTH || c.fill == GridBagConstraints.VERTICAL || ch > h) ch = h;
				int dx = w - cw, dy = h - ch;
				switch (c.anchor)
				{
					case GridBagConstraints.NORTH: x += dx / 2; break;
					case GridBagConstraints.NORTHEAST: x += dx; break;
					case GridBagConstraints.EAST: x += dx; y += dy / 2; break;
					case GridBagConstraints.SOUTHEAST: x += dx; y += dy; break;
					case GridBagConstraints.SOUTH: x += dx / 2; y += dy; break;
					case GridBagConstraints.SOUTHWEST: y += dy; break;
					case GridBagConstraints.WEST: y += dy / 2; break;
					case GridBagConstraints.NORTHWEST: break;
					default: x += dx / 2; y += dy / 2; break;
				}
				cell.comp.setBounds(x, y, cw, ch);
			}
		}
	}
}
