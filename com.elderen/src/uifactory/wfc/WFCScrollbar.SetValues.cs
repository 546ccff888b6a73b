// Part of WFCScrollbar: setting its range and value at
// once.
namespace com.elderen.uifactory.wfc
{
	public partial class WFCScrollbar
	{
		/// <summary>
		/// Range minimum to maximum, visible the size of a page; the value is kept inside the range.
		/// The flag is for toolkits that add a row past the end; this one takes none.
		/// </summary>
		public virtual void setValues(int value, int visible, int minimum, int maximum, bool createNewLine)
		{
			bar.setMinimum(minimum);
			bar.setMaximum(System.Math.Max(minimum, maximum));
			bar.setLargeChange(System.Math.Max(1, visible));
			bar.setValue(System.Math.Min(System.Math.Max(value, minimum), System.Math.Max(minimum, maximum)));
		}
	}
}
