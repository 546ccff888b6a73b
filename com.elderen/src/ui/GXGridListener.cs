namespace com.elderen.ui
{
	/// <summary>
	/// Told before and after a row is appended to a grid.
	/// </summary>
	public interface GXGridListener
	{
		void gxgridBeforeAppendRow(GXGridEvent e);
		void gxgridAfterAppendRow(GXGridEvent e);
	}
}
