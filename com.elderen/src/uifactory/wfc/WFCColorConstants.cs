/*
 * Reads the system window, control, gray-text and window-text colors once, when the class is first
 * used, and stores them as ARGB integers. The getters return these cached values, so later changes
 * to the system colors are not seen.
 */
using System.Drawing;
using com.elderen.uifactory;

namespace com.elderen.uifactory.wfc
{
	public class WFCColorConstants : IColorConstants
	{
		private static int white = SystemColors.Window != null ? SystemColors.Window.ToArgb() : 0;
		private static int lightGray = SystemColors.Control != null ? SystemColors.Control.ToArgb() : 0;
		private static int gray = SystemColors.GrayText != null ? SystemColors.GrayText.ToArgb() : 0;
		private static int black = SystemColors.WindowText != null ? SystemColors.WindowText.ToArgb() : 0;
		
		public virtual int getWhite()
		{
			return white;
		}
		public virtual int getLightGray()
		{
			return lightGray;
		}
		public virtual int getBlack()
		{
			return black;
		}
		public virtual int getGray()
		{
			return gray;
		}
	}
}
