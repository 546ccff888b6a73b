// Part of GXSubfileTRN: the vertical scroll bar of a transaction's grid,
// whose rows are all loaded.
namespace com.elderen.ui
{
	public partial class GXSubfileTRN
	{
		/// <summary>
		/// As the loading grid does, without loading: the bar's ends and blocks move the cursor,
		/// a drag shows the rows from the bar's value, kept inside the rows there are.
		/// </summary>
		public override void adjustmentValueChanged(com.elderen.uifactory.IAdjustmentEvent e)
		{
			if (isManualScrolling)
			{
				isManualScrolling = false;
				return;
			}
			switch (e.getAdjustmentType())
			{
				case com.elderen.uifactory.IAdjustmentEvent.BLOCK_INCREMENT:
					moveTo(2, false, false);
					break;
				case com.elderen.uifactory.IAdjustmentEvent.BLOCK_DECREMENT:
					moveTo(4, false, false);
					break;
				case com.elderen.uifactory.IAdjustmentEvent.ADJUSTMENT_VALUE_CHANGED:
				case com.elderen.uifactory.IAdjustmentEvent.UNIT_DECREMENT:
					hideEdit();
					moveTo(3, false, false);
					break;
				case com.elderen.uifactory.IAdjustmentEvent.UNIT_INCREMENT:
					hideEdit();
					moveTo(1, false, false);
					break;
				case com.elderen.uifactory.IAdjustmentEvent.TRACK:
				case com.elderen.uifactory.IAdjustmentEvent.TRACK_DROP:
					int firstLine = vbarVert.getValue();
					if (firstLine + getScreenRows() >= getDataRows())
						firstLine = getDataRows() - getScreenRows();
					if (firstLine >= getSize())
						firstLine = getSize() - 1;
					if (firstLine < 0)
						firstLine = 0;
					hideEdit();
					track = true;
					setCurrentPosition(new GXSubfileBase.DataPoint(this, firstLine, currentDataPoint.col, firstLine, currentDataPoint.firstColumn));
					track = false;
					break;
			}
		}

		/// <summary>
		/// The rows are in: the cursor goes to the given row (the first when it is null or not
		/// among them) and the scroll bar and columns follow the rows there are.
		/// </summary>
		public virtual void endLoad(GXSubfileElement current)
		{
			int row = current == null ? -1 : subfData.indexOf(current);
			if (row > 0)
				setCurrentPosition(new GXSubfileBase.DataPoint(this, row, 0, row, 0));
			setScrollBarValues();
			setVisibleColumns();
			repaint();
		}
	}
}
