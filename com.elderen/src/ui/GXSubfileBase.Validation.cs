// Part of GXSubfileBase: the Valid events of the cells the
// cursor leaves behind, and the cell under the cursor.
namespace com.elderen.ui
{
	public abstract partial class GXSubfileBase
	{
		/// <summary>
		/// Runs the Valid event of each cell from lastDataPoint up to nextPoint (to the row's end
		/// when nextPoint is on another row) whose value changed since the row's snapshot or that
		/// was not validated yet. The first that cancels gives the point of its cell; otherwise
		/// nextPoint comes back.
		/// </summary>
		public virtual GXSubfileBase.DataPoint executeIsValid(GXSubfileBase.DataPoint nextPoint)
		{
			if (lastDataPoint == null || lastElement == null || lastDataPoint.getRow() < 0 || lastDataPoint.getRow() >= getDataRows())
				return nextPoint;
			GXSubfileElement element = getElementAt(lastDataPoint.getRow());
			int endCol = nextPoint.getRow() != lastDataPoint.getRow() ? columns.Length : nextPoint.getCol();
			isValidExecuted = false;
			for (int col = lastDataPoint.getCol(); col < endCol && col < columns.Length; col++)
			{
				bool changed = element.compareTo(lastElement, col) != 0;
				if (changed || lastElementInitialized <= col)
				{
					if (changed)
						lastElementInitialized = col + 1;
					resetSubfileMove();
					isValidExecuted = true;
					if (!com.elderen.uifactory.UIFactory.isSWT())
						parentWorkpanel.runFocusEvent(rowCells[col].getGXComponent().getIComponent().getUIPeer());
					else
						parentWorkpanel.runFocusEvent(rowCells[col].getGXComponent().getIComponent());
					if (moveCancelled())
						return new GXSubfileBase.DataPoint(this, lastDataPoint.getRow(), col, lastDataPoint.getFirstLine(), lastDataPoint.getFirstColumn());
					if (lastElementInitialized <= col)
						lastElementInitialized++;
					lastElement.setField(col, element);
					if (changed)
						element.setUserModified(true);
				}
			}
			return nextPoint;
		}

		/// <summary>
		/// The cell control of the current column.
		/// </summary>
		public virtual GUIObject getCurrentCell()
		{
			return rowCells[currentDataPoint.getCol()];
		}
			public partial class KeyCellListener
		{
			/// <summary>
			/// Down and Up move a row, Page Down and Page Up a page, Ctrl+Home and Ctrl+End to the
			/// first and last row; Tab (Shift+Tab) moves to the next (previous) cell, and so do
			/// Enter and the keypad '+' where the client's FIELD_EXIT makes them leave a field.
			/// Ctrl+Tab is left to keyReleased.
			/// </summary>
			public virtual void keyPressed(com.elderen.uifactory.IKeyEvent e)
			{
				owner.isShiftPressed = e.isShiftDown();
				owner.isControlPressed = e.isControlDown();
				com.elderen.uifactory.IKeyCodes keys = com.elderen.uifactory.UIFactory.getKeyCodes();
				int keyCode = e.getKeyCode() & ((keys.getShiftMask() | keys.getControlMask()) ^ -1);
				int direction = 0;
				bool wrap = false;
				if (keys.isDown(keyCode))
					direction = 1;
				else if (keys.isUp(keyCode))
					direction = 3;
				else if (keys.isPageDown(keyCode))
					direction = 2;
				else if (keys.isPageUp(keyCode))
					direction = 4;
				else if (owner.isControlPressed && keys.isHome(keyCode))
					direction = 7;
				else if (owner.isControlPressed && keys.isEnd(keyCode))
					direction = 8;
				else if (keys.isTab(keyCode) && !owner.isControlPressed)
				{
					direction = owner.isShiftPressed ? 6 : 5;
					wrap = true;
				}
				else if ((keys.isEnter(keyCode) && owner.enterIsFieldExit) || (keys.isAdd(keyCode) && owner.plusIsFieldExit))
				{
					direction = 5;
					wrap = true;
				}
				if (direction == 0)
					return;
				e.consume();
				owner.moveTo(direction, wrap, false);
			}
		}
	}
}
