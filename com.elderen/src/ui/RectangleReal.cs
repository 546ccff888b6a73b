/*
 * Holds a rectangle with double-precision position and size. It prints each value formatted by
 * GXutil.str with 6 and 3, with surrounding spaces trimmed.
 */
namespace com.elderen.ui
{
using System;
	public class RectangleReal
	{
		public double x;
		public double y;
		public double width;
		public double height;

		public RectangleReal(double x, double y, double width, double height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return "RectangleReal [x = " + GXutil.str(x, 6, 3).Trim() +", y = " + GXutil.str(y, 6, 3).Trim() + ", width = " + GXutil.str(width, 6, 3).Trim() +", height = " + GXutil.str(height, 6, 3).Trim() + "]";
		}
	}
}
