namespace com.elderen.ui
{
	/// <summary>
	/// The listener every grid has on itself: a row just appended is handed to the grid's
	/// addRowVisible, which shows it where the grid does so while loading.
	/// </summary>
	public class GXGridListenerImp : GXGridListener
	{
		private readonly GXSubfileBase grid;

		public GXGridListenerImp(GXSubfileBase grid)
		{
			this.grid = grid;
		}

		public virtual void gxgridBeforeAppendRow(GXGridEvent e)
		{
		}

		public virtual void gxgridAfterAppendRow(GXGridEvent e)
		{
			int rows = grid.getDataRows();
			if (rows > 0)
				grid.addRowVisible(grid.getElementAt(rows - 1));
		}
	}
}
