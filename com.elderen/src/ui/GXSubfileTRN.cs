/*
 * Implements a subfile whose rows are edited in place and loaded from or sent through parameter
 * packers. startLoad clears the rows, cells and both cursor positions. readData then builds each
 * row through the flow and addElement, which also stores a clone of each row as its original.
 * getItemCount trims trailing empty rows before counting, so writeData sends rows only up to the
 * last non-empty one. Deleting toggles a row's deleted flag and never removes the row.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
namespace com.elderen.ui{
public partial class GXSubfileTRN : GXSubfileBase{

public GXSubfileTRN(GXSubfileFlow flow, GXColumnDefinition[] columnDefinition, int rowsVisible, int titleHeight, GXPanel gxparent, int x, int y, int w, int h, int rowHeight) : base(flow, columnDefinition, rowsVisible, titleHeight, gxparent, x, y, w, h, rowHeight){
}

public override void  autoRefresh(){
}

public virtual void  refresh(){
}

/// <summary>
/// Chooses the element from the cursor state. A negative row with data present falls back to the
/// last element. A valid row first receives the edited cell's component value. Any other position
/// with data returns the last element, and an empty subfile returns null.
/// </summary>
public override GXSubfileElement getCurrentElement(){
	if ((currentDataPoint.getRow() < 0) && (subfData.size() > 0))
	{
		return getElementAt(subfData.size() - 1);
	}
	else if (inValidRow())
	{
		GXSubfileElement e = getSelectedElement();
		e.setField(currentDataPoint.col, rowCells[currentDataPoint.col].getGXComponent());
		// Only the last data row is compared with lastElement. For example, with 5 rows, the
		// cursor on row 4 and the current column differing from lastElement, the row is flagged
		// user-modified.
		if (((currentDataPoint.row == getDataRows() - 1) && (lastElement != null)) && (e.compareTo(lastElement, currentDataPoint.col) != 0))
			e.setUserModified(true);
		return e;
	}
	else if (!inValidRow() && (subfData.size() > 0))
		return getElementAt(subfData.size() - 1);
	else
		return null;
}

/// <summary>
/// Chooses like getCurrentElement but writes no cell value and sets no modified flag. For a
/// non-negative but invalid row it returns null even when data exists, where getCurrentElement
/// would return the last element.
/// </summary>
public override GXSubfileElement getCurrentElementNoSet(){
	if ((currentDataPoint.getRow() < 0) && (subfData.size() > 0))
	{
		return getElementAt(subfData.size() - 1);
	}
	else if (inValidRow())
		return getSelectedElement();
	else
		return null;
}

public override void  addElement(GXSubfileElement element){
	base.addElement(element);
	try{
		// base.addElement has already run, so if cloning throws CloneNotSupportedException the row
		// stays in the list without an original copy.
		element.setOriginal((GXSubfileElement) element.MemberwiseClone());
	}
	catch(java.lang.CloneNotSupportedException e){
	}
}

public override bool isRefreshKeep(){
	return false;
}

public override void  deleteLine(){
	if (inValidRow())
	{
		// When a panel is attached, a row not yet deleted goes to its delete handler, and a row
		// already deleted is revalidated instead.
		if (parentWorkpanel != null)
			if (getSelectedElement().isDeleted() == 0)
				parentWorkpanel.deleteLineHandler(getIComponent());
			else
				validateSubfileElement();
		// The flag is toggled, so calling deleteLine twice on the same row restores it.
		getSelectedElement().setDeleted(((getSelectedElement().isDeleted() != 0)?false:true));
		repaint();
	}
}

public override void  setSelectionDeleted(){
	// Does nothing without a workpanel or in DSP mode. Each selected row has its deleted flag
	// toggled; if no row is selected, only the current row is toggled through deleteLine.
	if (wkp != null && !com.ms.vjsharp.lang.StringImpl.equals(((GXTransaction)wkp).Gx_mode , "DSP"))
	{
		bool anySelected = false;
		for (int i = 0; i < getDataRows(); i++)
		{
			GXSubfileElement e = getElementAt(i);
			if (e.isSelected())
			{
				anySelected = true;
				if (parentWorkpanel != null)
					if (e.isDeleted() == 0)
						parentWorkpanel.deleteLineHandler(getIComponent());
					else
						validateSubfileElement();
				e.setDeleted(((e.isDeleted() != 0)?false:true));
			}
		}
		if (!anySelected)
			deleteLine();
		else
			repaint();
	}
}

public override bool  loaderEof(){
	return true;
}

public virtual void  refreshLineValue(GXSubfileElement element){
	// Puts the element back at the index held in its reference. A null element or a negative
	// reference is ignored.
	if (element != null && element.getReference() >= 0)
	{
		subfData.setElementAt(element, element.getReference());
		if (isLineVisible(element.getReference()))
		{
			element.setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
			// The screen row is the offset from the first visible line; for example, reference 12
			// with firstLine 10 paints screen row 2.
			paintRow(element.getReference() - currentDataPoint.firstLine);
		}
	}
}

public override void  setFocus(){
	// When column 0 accepts no input, focus moves to the first accepting column on the current
	// row, and that position is validated.
	if (!columns[0].isAccepted())
	{
		for (int j = 0; j < columns.Length; j++)
		{
			if (columns[j].isAccepted())
			{
				setFocus(currentDataPoint.getRow(), j);
				executeIsValid(currentDataPoint);
				break;
			}
		}
	}
	setVisibleColumns();
	repaint();
	// isCursorVisible is saved and restored around hideEdit, so the call leaves that flag as it
	// was.
	bool cursorVisible = isCursorVisible;
	hideEdit();
	isCursorVisible = cursorVisible;
	// An invalid row resets the position to the origin before the panel takes focus. The editor is
	// shown only when at least one row exists.
	if (!inValidRow())
		setCurrentPosition(new GXSubfileBase.DataPoint(this, 0, 0, 0, 0));
	m_Panel.requestFocus();
	if (subfData.size() > 0)
		setEditVisible();
}

public virtual void  readData(GXParameterUnpacker gxu){
	startLoad();
	int nItems = (int) gxu.readInt();
	for (int i = 0; i < nItems; i++)
	{
		GXSubfileElement e = flow.getNewSubfileElement();
		e.getData(gxu);
		addElement(e);
	}
	endLoad();
}

public virtual void  writeData(GXParameterPacker gxp){
	// The first getItemCount call trims trailing empty rows, so the count written equals the
	// number of rows the loop sends.
	gxp.writeInt(getItemCount());
	for (int i = 0; i < getItemCount(); i++)
		((GXSubfileElement) subfData.elementAt(i)).sendData(gxp);
}

public virtual void  startLoad(){
	hideEdit();
	subfData.removeAllElements();
	selectionCount = 0;
	// Clears the row cells as well as the data, and resets both the data and screen positions to
	// the origin.
	for (int i = 0; i < rowCells.Length; i++)
		rowCells[i].Clear();
	currentDataPoint = new GXSubfileBase.DataPoint(this, 0, 0, 0, 0);
	currentScreenPoint = new GXSubfileBase.ScreenPoint(this, 0, 0, 0, 0);
}

public virtual void  endLoad(){
	endLoad(null);
}

public virtual int  getItemCount(){
	// Walks back from the end and removes empty rows until it reaches a non-empty one,
	// decrementing selectionCount for each selected row removed. For example, [A, empty, empty]
	// becomes [A] and 1 is returned. Empty rows in the middle are kept.
	for (int i = subfData.size() - 1; i >= 0; --i)
	{
		if (((GXSubfileElement) subfData.elementAt(i)).isEmpty())
		{
			if (elementAt(i).isSelected())
				selectionCount--;
			subfData.removeElementAt(i);
		}
		else
			break;
	}
	return subfData.size();
}

public virtual GXSubfileElement elementAt(int idx){
	return (GXSubfileElement) subfData.elementAt(idx);
}

public override GXSubfileBase.DataPoint rowDown(){
	return moveDown(1);
}

public override GXSubfileBase.DataPoint pageDown(){
	// Moves by the vertical scrollbar's block increment, which is one page.
	return moveDown(vbarVert.getBlockIncrement());
}

public override bool canAddLines(){
	// A line can be added when the subfile is enabled and either has no rows or has a non-empty
	// last row. An empty last row also allows adding when lastElement exists, the cursor is on
	// that row, and its current column differs from lastElement.
	if (getEnabled() == 0)
		return false;
	else if (getDataRows() == 0)
		return true;
	else
		return !((((GXSubfileElement) subfData.elementAt(getDataRows() - 1)).isEmpty()) && (lastElement == null || currentDataPoint.row != getDataRows() - 1 || ((GXSubfileElement) subfData.elementAt(getDataRows() - 1)).compareTo(lastElement, currentDataPoint.col) == 0));
}

public override bool canDelContent(){
	return false;
}

public override bool canMoveDownAutomatically(){
	// Moving down is allowed when a line can be added or when the cursor is above the last row.
	return (canAddLines() || currentDataPoint.row < getDataRows() - 1);
}

public override void  addNewLine(){
	addNewLine(flow.getNewSubfileElement());
}

public virtual void  addNewLine(GXSubfileElement newElement){
	// addElement runs first, so the reference and the original copy are taken before setInserted
	// is called.
	addElement(newElement);
	newElement.setInserted();
	repaint();
}

public override void  deleteNewLine(GXSubfileElement e){
}

public override bool shiftSelectsRange(){
	return false;
}
}
}
