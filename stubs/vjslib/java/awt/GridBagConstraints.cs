// Stand-in for the Java-on-.NET class library: java.awt.GridBagConstraints, where a child sits in a GridBagLayout.
namespace java.awt
{
	public class GridBagConstraints
	{
		public const int RELATIVE = -1;
		public const int REMAINDER = 0;
		public const int NONE = 0;
		public const int BOTH = 1;
		public const int HORIZONTAL = 2;
		public const int VERTICAL = 3;
		public const int CENTER = 10;
		public const int NORTH = 11;
		public const int NORTHEAST = 12;
		public const int EAST = 13;
		public const int SOUTHEAST = 14;
		public const int SOUTH = 15;
		public const int SOUTHWEST = 16;
		public const int WEST = 17;
		public const int NORTHWEST = 18;

		public int gridx = RELATIVE;
		public int gridy = RELATIVE;
		public int gridwidth = 1;
		public int gridheight = 1;
		public double weightx;
		public double weighty;
		public int anchor = CENTER;
		public int fill = NONE;
		public Insets insets = new Insets(0, 0, 0, 0);
		public int ipadx;
		public int ipady;

		public GridBagConstraints()
		{
		}

		public GridBagConstraints(int gridx, int gridy, int gridwidth, int gridheight, double weightx, double weighty, int anchor, int fill, Insets insets, int ipadx, int ipady)
		{
			this.gridx = gridx;
			this.gridy = gridy;
			this.gridwidth = gridwidth;
			this.gridheight = gridheight;
			this.weightx = weightx;
			this.weighty = weighty;
			this.anchor = anchor;
			this.fill = fill;
			this.insets = insets;
			this.ipadx = ipadx;
			this.ipady = ipady;
		}

		public virtual object clone()
		{
			GridBagConstraints c = (GridBagConstraints)MemberwiseClone();
			c.insets = (Insets)insets.clone();
			return c;
		}
	}
}
