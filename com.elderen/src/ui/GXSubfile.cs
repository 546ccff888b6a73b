/*
 * Shows a scrollable grid of rows supplied by a load producer, filled either in one pass or in
 * blocks on request as the user pages or drags past the loaded data. Block loads go through
 * loadNRows and loadRest, which either run the producer on a worker thread (LoadNRows, LoadRest)
 * and then post a completion runnable (EndLoad, EndMoveDown, EndLoadRest, EndTrack) to the UI
 * event thread, or run everything inline. Two locks coordinate this: the base loadMutex, taken
 * before a block load and released by the completion step, and the work panel's semaphore, held
 * while the producer runs. A timer can trigger reloads, refreshKeep reloads while restoring the
 * previous cursor and first visible column, and search marks the first matching element and moves
 * focus to it.
 */
namespace com.elderen.ui
{

public sealed partial class GXSubfile : GXSubfileBase, com.elderen.util.Comparer, com.elderen.ui.ITimerSink
{
	private readonly int TRIGGER_ALWAYS = 0;
	private readonly int TRIGGER_WHENFOCUS = 1;

	/// <summary>
	/// In the inline path loadNRows casts this to GXLoadProducerOnRequest, so a producer that does
	/// not load in a new thread must be of that type.
	/// </summary>
	public ILoadProducer loader;
	/// <summary>
	/// Block size that loadBlock uses only while refreshKeepMode is set; refreshKeep computes it so
	/// the reload reaches past the previously visible page.
	/// </summary>
	private int rowsToLoad;

	/// <summary>
	/// Chosen once in the constructor; load uses it to pick loadAll over loadOnRequest.
	/// </summary>
	private bool loadAllMode;

	// GX application variables
	private bool loadedFirstTime = false;
	/// <summary>
	/// Count of elements already tested against the search condition: addElement advances it per
	/// element and setSearchPoint resumes scanning from it, so elements checked on arrival are not
	/// scanned again until resetSearchPoint sets it back to 0.
	/// </summary>
	public int searchLoc = 0;

	// Subfile attributes
	private bool loading = false; // If true, grid is loading
	private bool refreshKeepMode = false; // If true, a refresh that keeps the current position is in progress
	private bool initialized = false; // If true, subfile was once initialized
	private bool oldLoadAll;

	/// <summary>
	/// Guards sortColumn and sortAscending, which compare reads during the quicksort.
	/// </summary>
	private object sortLock = new object();
	private int sortColumn = 0; // Column that's currently sorted
	private bool sortAscending = false; // Sort orientation

	/// <summary>
	/// Compared with TRIGGER_ALWAYS in timerEvent: in that mode a timer tick reloads regardless of
	/// focus, otherwise only while the grid owns focus.
	/// </summary>
	private int triggering = 0;
	/// <summary>
	/// True only while this instance holds a semaphore permit, so the several paths that call
	/// releaseWkpLock after one load release at most one permit.
	/// </summary>
	private bool hasPermit = false;
	private Timer timer;
	private int timeout; // subfile timeout in seconds
	/// <summary>
	/// Position captured by refreshKeep before reloading and restored, after clamping, by
	/// endRefreshKeep.
	/// </summary>
	private GXSubfileBase.DataPoint newDataPoint;

	/// <summary>
	/// Index of the first visible column saved before refreshKeep, restored by endRefreshKeep and
	/// then reset to 0.
	/// </summary>
	public int firstColBeforeRefresh = 0;
	public GXSubfile(ILoadProducer loader, GXSubfileFlow flow, bool loadAll, GXColumnDefinition[] columnDefinition, int rowsVisible, int titleHeight, GXPanel gxparent, int x, int y, int w, int h, int rowHeight) : base(flow, columnDefinition, rowsVisible, titleHeight, gxparent, x, y, w, h, rowHeight) 
	{
		this.loader = loader;
		this.loadAllMode = loadAll;
	} // Constructor
	/// <summary>
	/// After the base appends, the new element sits at index size - 1. Only the first matching
	/// element becomes the search point; if elements 0 to 4 arrive and 2 and 4 match, the point
	/// stays 2 until resetSearchPoint.
	/// </summary>
	override public void addElement(GXSubfileElement element)
	{
		base.addElement(element);
		searchLoc++;
		if (flow.getSearch(element))
		{
			if (currentSearchPoint == null)
				currentSearchPoint = new java.lang.Integer(subfData.size() - 1);
		}

	}
	public void resetSearchPoint() 
	{
		currentSearchPoint = null;
		searchLoc = 0;
	}
	/// <summary>
	/// The editor is hidden because rows change position. Once sorted, every element's reference is
	/// rewritten to its new index, which refreshLineValue depends on to store an element back into
	/// the right slot.
	/// </summary>
	public override void sort(int sortColumn, bool sortAscending)
	{
		hideEdit();
		lock (sortLock)
		{
			this.sortColumn = sortColumn;
			this.sortAscending = sortAscending;
			com.elderen.util.Quicksort.sort(subfData, this); // calls method compare() below

			// Reset each element's reference, since it's now in a different position
			int i;
			for (i = subfData.size() - 1; i >= 0; i--)
				((GXSubfileElement)subfData.elementAt(i)).setReference(i);
		}

		repaint();
		showEdit();
	}
	/// <summary>
	/// Descending order swaps the operands instead of negating, giving the reversed result for the
	/// same column.
	/// </summary>
	public int compare(object o1, object o2)
	{
		if (sortAscending)
			return ((GXSubfileElement)o1).compareTo((GXSubfileElement)o2, sortColumn);
		else
			return ((GXSubfileElement)o2).compareTo((GXSubfileElement)o1, sortColumn);
	}
	public void resetSubfileConditions()
	{
		// Let the flow reset any page variables that might have been persisted
		flow.resetSubfileConditions();
	}
	public bool isLoadAtStartup() 
	{
		return flow.isLoadAtStartup();
	}
	/// <summary>
	/// When the move needs rows that are not loaded yet, the mutex is taken and left held; the
	/// load's EndMoveDown performs the move later and releases it, and null is returned meanwhile.
	/// </summary>
	public override GXSubfileBase.DataPoint rowDown()
	{
		GXSubfileBase.DataPoint result=null;
		if(isMoveDownLoading(1))
		{
			base.loadMutex.getMutex();
			moveDownLoading(1);
		}
		else
		{
			base.loadMutex.getMutex();
			result = moveDown(1);
			base.loadMutex.releaseMutex();
		}
		return result;
	}
	/// <summary>
	/// Same as rowDown but moves by the scrollbar's block increment.
	/// </summary>
	public override GXSubfileBase.DataPoint pageDown()
	{
		GXSubfileBase.DataPoint result=null;
		if(isMoveDownLoading(this.vbarVert.getBlockIncrement()))
		{
			base.loadMutex.getMutex();
			moveDownLoading(this.vbarVert.getBlockIncrement());
		}
		else
		{
			base.loadMutex.getMutex();
			result = moveDown(this.vbarVert.getBlockIncrement());
			base.loadMutex.releaseMutex();
		}
		return result;
	}
	/// <summary>
	/// Threaded producers load on a LoadNRows thread. Inline, the semaphore is held while the
	/// producer runs, the grid is refreshed, the permit is released, and only then does the
	/// completion runnable run; since that runnable may itself release loadMutex, the mutex is
	/// released here only if it is still taken.
	/// </summary>
	public void loadNRows(int recordsToLoad, bool isSearching, java.lang.Runnable run)
	{
		if (loader.isLoadInNewThread())
			new LoadNRows(this, recordsToLoad, isSearching, run).start();
		else
		{
			GXSubfile aSubfile = this;
			try
			{
				aSubfile.acquireWkpLock();
			}
			catch(java.lang.InterruptedException e)
			{
			}
			resetSubfileConditions();
			((GXLoadProducerOnRequest)loader).setRecordsToLoad(recordsToLoad);
			loader.run();
			setScrollBarValues();
			setVisibleColumns();
			repaint();
			flow.refreshScreen();
			aSubfile.releaseWkpLock();
			m_Panel.setNormalCursor();
			run.run();
			if (!loadMutex.isAvailable())
				loadMutex.releaseMutex();
			setLoading(false);
		}
	}
	/// <summary>
	/// Inline, the rest is loaded in blocks of 10000 rows until the producer reports eof, with the
	/// completion runnable run after each block.
	/// </summary>
	public void loadRest(java.lang.Runnable run)
	{
		if (loader.isLoadInNewThread())
			new LoadRest(this, run).start();
		else
		{
			while (!loader.isEof())
				loadNRows(10000, false, run);
		}
	}
	/// <summary>
	/// The caller already holds loadMutex. One screen of rows is requested, and EndMoveDown then
	/// moves the cursor by at most increment rows, limited to how many rows actually arrived.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void moveDownLoading(int increment)
	{
		m_Panel.setWaitCursor();
		setLoading(true);
		loadNRows(getVisibleRows(), false, new EndMoveDown(this, increment));
	}
	public override bool loaderEof()
	{
		return loader.isEof();
	}
	public override void dispose()
	{
		base.dispose();
		stopThread(); // Stop subfile thread, if any
		stop(); // Stop timeout thread, if any
	}
	/// <summary>
	/// While data remains, loading the rest starts only if no load is already running, and null is
	/// returned; EndLoadRest later moves to the last row. At eof the base implementation moves
	/// directly.
	/// </summary>
	public override GXSubfileBase.DataPoint moveBottom()
	{
		GXSubfile sf=this;	
		if (!loader.isEof())
		{
			if (loadMutex.isAvailable())
			{
				base.loadMutex.getMutex();
				sf.m_Panel.setWaitCursor();
				sf.setLoading(true);
				sf.loadRest(new EndLoadRest(this));
			}
			return null;	 // Page Down, then End
		}
		else
		{   
			return base.moveBottom(); // Eof        
		}
	}
	/// <summary>
	/// True only when the move leaves the screen, the target page runs past the loaded rows, and
	/// the producer has more. Example: 10 screen rows, cursor on screen row 9, increment 1 gives 10
	/// &gt;= 10; with data row 40 of 50, 1 + 40 + 10 = 51 &gt;= 50, so a load is needed unless eof.
	/// </summary>
	public bool isMoveDownLoading(int increment)
	{
		return (increment + currentScreenPoint.getRow() >= getScreenRows() && increment + currentDataPoint.getRow() + getScreenRows() >= getDataRows() && !loader.isEof());
	}
	public override bool isRefreshKeep()
	{
		return refreshKeepMode;
	}
	/// <summary>
	/// Clicks are disabled while loading. Each true call increments and each false call decrements
	/// the work panel's busy count, so calls must come in pairs.
	/// </summary>
	public void setLoading(bool isLoading)
	{
		canClickSubfile = !isLoading;
		loading = isLoading;
		if (isLoading)
			wkp.incBusy();
		else
			wkp.decBusy();

	}
	public override bool isLoading()
	{
		return loading;
	}
	public bool isLoadingNS()
	{
		return loading;
	}
	public void startup()
	{
		setVisibleColumns();
	}
	/// <summary>
	/// The element is written back at its own reference index. This is skipped while loading, when
	/// subfData is being cleared and refilled. A visible row is repainted at screen offset
	/// reference - firstLine, and for the current row a GXEdit cell is given the element's value.
	/// </summary>
	public void refreshLineValue(GXSubfileElement element)
	{
		if (element == null || com.elderen.uifactory.UIFactory.isDisposed(parentWorkpanel.getIPanel()))
		{
			return;
		}
		if (!isLoading() && element.getReference() >=0 && subfData.size()>0)
		{
			subfData.setElementAt(element, element.getReference());
			if (isLineVisible(element.getReference()))
			{
				paintRow(element.getReference() - currentDataPoint.firstLine);

				if (element.getReference() == currentDataPoint.row)
				{
					if (rowCells[currentDataPoint.col].getGXComponent() is GXEdit)
					{
						element.setColumn(rowCells[currentDataPoint.col].getGXComponent() , currentDataPoint.col);
					}
				}
			}
		}
	}
	/// <summary>
	/// Same as refreshLineValue, but without the null check, and the current row's value is pushed
	/// into the current cell's component whatever its type.
	/// </summary>
	public void refreshLineValueFEL(GXSubfileElement element)
	{
		if (com.elderen.uifactory.UIFactory.isDisposed(parentWorkpanel.getIPanel()))
		{
			return;
		}
		if (!isLoading() && element.getReference() >=0 && subfData.size()>0)
		{
			subfData.setElementAt(element, element.getReference());
			if (isLineVisible(element.getReference()))
			{
				paintRow(element.getReference() - currentDataPoint.firstLine);

				if (element.getReference() == currentDataPoint.row)
				{
					element.setColumn(rowCells[currentDataPoint.col].getGXComponent() , currentDataPoint.col);
				}
			}
		}
	}
	/// <summary>
	/// Three cases: with no valid row but data present, the last element is used; on a valid row,
	/// the current cell's component value is first copied into the selected element; otherwise the
	/// flow supplies a new element.
	/// </summary>
	public override GXSubfileElement getCurrentElement()
	{
		// If a subfile has no entries whatsoever, like when bootstraping, we don't have a valid currentDataPoint.row.
		// However, there must be at least the null (new) entry so we can use it.
		if (currentDataPoint.getRow() < 0 && subfData.size() > 0)
		{
			return (GXSubfileElement)getElementAt(subfData.size() - 1);
		}
		else
			if (inValidRow())
		{
			getSelectedElement().setField(currentDataPoint.col, rowCells[currentDataPoint.col].getGXComponent());
			return getSelectedElement();
		}
		else
			return (GXSubfileElement)flow.getNewSubfileElement();
	}
	/// <summary>
	/// Same selection as getCurrentElement, without copying the cell's value into the element.
	/// </summary>
	public override GXSubfileElement getCurrentElementNoSet()
	{
		// If a subfile has no entries whatsoever, like when bootstraping, we don't have a valid currentDataPoint.row.
		// However, there must be at least the null (new) entry so we can use it.
		if (currentDataPoint.getRow() < 0 && subfData.size() > 0)
		{
			return (GXSubfileElement)getElementAt(subfData.size() - 1);
		}
		else if (inValidRow())
			return getSelectedElement();
		else
			return (GXSubfileElement)flow.getNewSubfileElement();
	}
    /// <summary>
    /// On the event thread the semaphore is polled in 750 ms attempts, with events pumped between
    /// tries, so the UI stays responsive while another load holds the permit.
    /// </summary>
    private void acquireWkpLock()
	{
		if (com.elderen.uifactory.UIFactory.isEventDispatchThread(getUIPeer()))
		{	// can not enter blocked in the event thread			
			while (!wkp.getSemaphore().attempt(750))
				com.elderen.uifactory.UIFactory.doEvents();
		}
		else
			wkp.getSemaphore().acquire();
		hasPermit = true;
	}
	private void releaseWkpLock()
	{
		if (!hasPermit)
			return;
		wkp.getSemaphore().release();
		hasPermit = false;
	}
	/// <summary>
	/// The subfile thread is stopped before reloading. If the panel has been disposed, the timer is
	/// stopped instead of loading.
	/// </summary>
	public void timerEvent()
	{
		if (triggering == TRIGGER_ALWAYS || isFocusOwner())
		{
			stopThread(); // Stop subfile thread
			if (com.elderen.uifactory.UIFactory.isDisposed(parentWorkpanel.getIPanel()))
			{
				stop();
				return;
			}
			load();
		}
	}
	private Timer getTimer()
	{
		if (timer == null)
			timer = new Timer(this);
		return timer;
	}
	/// <summary>
	/// Only a timer already created by setTimeoutInterval is started, and only if it is not
	/// running.
	/// </summary>
	public void startTimer()
	{
		GXSubfile aSubfile = this;
		if (timer != null && !aSubfile.getTimer().isAlive())
			aSubfile.getTimer().start();
	}
	public int getTimeoutInterval()
	{
		return timeout;
	}
	/// <summary>
	/// Seconds are converted to milliseconds, so 30 becomes 30000. A zero timeout neither creates
	/// nor changes the timer.
	/// </summary>
	public void setTimeoutInterval(int timeout)
	{
		GXSubfile aSubfile = this;
		this.timeout = timeout;
		if (timeout != 0) 
			aSubfile.getTimer().setTimeout(timeout * 1000);
	}
	/// <summary>
	/// After interrupting, this waits for the timer thread to end, except when called from that
	/// thread itself (as timerEvent does on a disposed panel), where the wait could never finish.
	/// </summary>
	public void stop()
	{
		if (timer != null && timer.isAlive())
		{
			timer.stopTimer();
			timer.interrupt();
            while (timer.isAlive() && java.lang.Thread.currentThread() != timer)
                java.lang.Thread.yield();
        }
	}
	public void setTimeoutTriggering(int triggering) 
	{
		// Do nothing
	}

	/// <summary>
	/// Clears the grid, runs the producer to completion under the semaphore, and then, unless
	/// keeping the position, jumps to the first row and column. An explicit repaint is done there
	/// only when the first line was already 0. Afterwards a refreshKeep restores the saved
	/// position; otherwise focus goes to the search point when rows exist.
	/// </summary>
	private void loadAll()
	{
		GXSubfile aSubfile = this;
		try
		{
			aSubfile.acquireWkpLock();
		}
		catch(java.lang.InterruptedException e)
		{
		}

		//Let the subfile know that is going to be reloaded.
		resetSubfileConditions();

		startLoad();
		loader.run();
		bool hasMovedToTop = false;	
		if (com.elderen.uifactory.UIFactory.isDisposed(parentWorkpanel.getIPanel()))
		{
			return;
		}
		if (!refreshKeepMode)
		{
			hasMovedToTop = currentDataPoint.firstLine != 0;
			setCurrentPosition(new GXSubfileBase.DataPoint(this, 0, 0, 0, 0));
			if (!hasMovedToTop)
				repaint();
		}
		resetSubfileConditions();
		setScrollBarValues();
		setVisibleColumns();
		repaint();
		// don't refresh the screen if the load was originated from "refreshWhileVariablesChange"
		if(!inRefreshWhileVariablesChange)
			flow.refreshScreen();
		resetSubfileConditions();
		aSubfile.releaseWkpLock();
		if (refreshKeepMode)
			endRefreshKeep();
		else
		{
			if (subfData.size() > 0)
			{
				setSearchPoint();
				if (setFocusCalled)
					showEdit();
			}

		}

		inRefreshWhileVariablesChange = false;
		startTimer();
	} // loadAll
	/// <summary>
	/// Runs only when no block load holds the mutex. It clears the grid, recreates the producer's
	/// thread, and loads the first block.
	/// </summary>
	private void loadOnRequest()
	{
		if (loadMutex.isAvailable())
		{
			resetSubfileConditions();
			stopThread();
			startLoad();
			loader.createThread();
			loadBlock();
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void load()
	{
		GXSubfile aSubfile = this;
		loadedFirstTime = true;
		lastRow = -1;
		if (loadAllMode)
			aSubfile.loadAll();
		else
			aSubfile.loadOnRequest();

	}
public bool getSearch() 
	{
		if(flow is GXSubfileFlowBase)
			return ((GXSubfileFlowBase)flow).getSearch();
		return false;	
	} 
	public void resetSearchConditions(bool toDefaults) 
	{
		if(flow is GXSubfileFlowBase)
			((GXSubfileFlowBase)flow).resetSearchConditions(toDefaults);
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void setSearchPoint()
	{
		if (currentSearchPoint != null)
		{
			if (!loadAllMode)
			{
				if (currentSearchPoint.intValue() > currentDataPoint.getFirstLine())
					loadBlock();
			}
			setColumnsVisibleLeft(0);
			setFocus(currentSearchPoint.intValue(), getFirstVisibleColumnLeft());
			if (inValidRow())
			{
				getSelectedElement().setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
			}
		}
		else if (getSearch())
		{
			int size = getSize();
			while (searchLoc < size)
			{
				GXSubfileElement sfe = getElementAt(searchLoc);
				if (flow.getSearch(sfe))
				{
					currentSearchPoint = new java.lang.Integer(searchLoc);
					break;
				}
				searchLoc++;
			}
			if (currentSearchPoint == null && loadMutex.isAvailable())
				loadBlock();

			if (currentSearchPoint != null)
			{
				setColumnsVisibleLeft(0);
				setFocus(currentSearchPoint.intValue(), getFirstVisibleColumnLeft());
				if (inValidRow())
				{
					getSelectedElement().setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
				}
			}
			else
				setScrollBarValues();
		}
		resetSearchConditions(false);
	} // setSearchPoint
	/// <summary>
	/// Empties the cells, data, selection and search state, and marks the producer to start from
	/// its first record.
	/// </summary>
	public void startLoad()
	{
		hideEdit();
		for (int i = 0; i < rowCells.Length; i++)
			rowCells[i].Clear();
		subfData.removeAllElements();
		selectionCount = 0;
		loader.setFirst(true);
		resetSearchPoint();
		gridRowsUsed = 0;
	}
	public override void addRowVisible(GXSubfileElement element)
	{ 
	} // addRowVisible

	/// <summary>
	/// The flag suppresses flow.refreshScreen and afterLoadEvent for this load; loadAll and EndLoad
	/// clear it when they finish.
	/// </summary>
	public void refreshWhileVariablesChange()
	{ 
		inRefreshWhileVariablesChange = true;
		resetSearchConditions(true);
		flow.refresh();
		load();
	} // refreshWhileVariablesChange

	/// <summary>
	/// Skipped when the panel is disposed, has no frame, or is invisible. rowsToLoad covers the old
	/// page plus two rows: firstLine 40 with 10 screen rows gives 52.
	/// </summary>
	public void refreshKeep()
	{
		GXSubfile aSubfile = this;
		saveColumnsVisibilityStatus();
		if (com.elderen.uifactory.UIFactory.isDisposed(parentWorkpanel.getIPanel()))
		{
			return;
		}
		if (parentWorkpanel.getFrame() == null)
			return;
		if (parentWorkpanel.getVisible() == 0)
			return;
		inRefreshWhileVariablesChange = false;
		flow.refresh();
		newDataPoint = new GXSubfileBase.DataPoint(this, currentDataPoint.getRow(), currentDataPoint.col, currentDataPoint.firstLine, currentDataPoint.firstColumn);
		hideEdit();
		rowsToLoad = currentDataPoint.firstLine + getScreenRows() + 2;
		refreshKeepMode = true;
		load();

	} // refreshKeep

	/// <summary>
	/// Clamps the saved position to the new row count. Example: row 60 with firstLine 55, now 30
	/// rows and 10 screen rows: firstLine first becomes 19, then the row becomes 29 and firstLine
	/// 20.
	/// </summary>
	public void endRefreshKeep()
	{
		GXSubfile aSubfile = this;
		if (newDataPoint.firstLine >= getDataRows())
			newDataPoint.firstLine = getDataRows() - getScreenRows() - 1;
		if (newDataPoint.getRow() >= getDataRows())
		{
			newDataPoint = new GXSubfileBase.DataPoint(this, getDataRows() - 1, newDataPoint.getCol(), newDataPoint.getFirstLine(), newDataPoint.getFirstColumn());
			newDataPoint.firstLine = getDataRows() - getScreenRows();
			if (newDataPoint.firstLine < 0)
				newDataPoint.firstLine = 0;
		}
		changeCurrentCell(newDataPoint);
		refreshKeepMode = false;
		aSubfile.restoreColumnsVisibilityStatus();
		if (newDataPoint.getFirstColumn() != 0)
		{
			repaint();
		}
	}

/// <summary>
/// If no column is visible, the previous value, normally 0, is kept.
/// </summary>
private void saveColumnsVisibilityStatus()
{
	int nColumns=columns.Length;
	for (int i=0; i<nColumns; i++)
	{
		if(isColumnVisible(i))
		{
			firstColBeforeRefresh=i;
			break;
		}
	}
}

	private void restoreColumnsVisibilityStatus()
	{
		setColumnsVisibleLeft(this.firstColBeforeRefresh);
		firstColBeforeRefresh=0; 
	}

	public void endLoad(bool selectRow)
	{
		if (selectRow)
			flow.refreshScreen();
	} // endLoad
	/// <summary>
	/// Only starts when loadMutex is free. It loads rowsToLoad rows during refreshKeep, otherwise
	/// gridRows + 2, and EndLoad releases the mutex.
	/// </summary>
	public void loadBlock()
	{
		if (loadMutex.isAvailable())
		{
			loadMutex.getMutex();
			m_Panel.setWaitCursor();
			setLoading(true);
			loadNRows(refreshKeepMode ? rowsToLoad : gridRows + 2, getSearch(), new EndLoad(this));
		}
	}
	public void setInitialized(bool _initalized)
	{
		initialized = _initalized;
	}
	/// <summary>
	/// A manual scroll consumes exactly one event. Events are ignored while loading.
	/// </summary>
	public override void adjustmentValueChanged(com.elderen.uifactory.IAdjustmentEvent e)
	{
		GXSubfile aSubfile = this;
		if (isManualScrolling == true)
		{
			isManualScrolling=false;
			return;
		}

		if (isLoading())
			return;
		int firstLine = currentDataPoint.firstLine;
		switch (e.getAdjustmentType())
		{
			case 4 : // Bottom
				moveTo(2, false, false);
				break;
			case 3 : // Top
				moveTo(4, false, false);
				break;
			case 601 : // End track
			case 2 : // Blockincrement
				hideEdit();
				moveTo(3, false, false);
				break;
			case 1 : // Blockdecrement
				hideEdit();
				moveTo(1, false, false);
				break;
			case 5 : // start track      
			// Dragging past the loaded rows clamps at eof; otherwise the missing rows are loaded
			// and EndTrack applies the position. Example: value 45, 10 screen rows, 50 rows loaded
			// gives 55 >= 50, so 5 more rows are requested.
			case 200 : // Track
				firstLine = vbarVert.getValue();
				if (firstLine + getScreenRows() >= getDataRows())
				{
					if (loader.isEof())
						firstLine = getDataRows() - getScreenRows();
					else
					{
						if (!isLoading())
						{
							setLoading(true);
							loadNRows(firstLine + getScreenRows() - getDataRows(), false, new EndTrack(this, firstLine));
						}
						break;
					}
				}
				aSubfile.setEndTrack(firstLine);
				break;
		} // switch
	}
	/// <summary>
	/// The first line is clamped to the last element, and track is set only around the position
	/// change.
	/// </summary>
	private void setEndTrack(int firstLine)
	{
		hideEdit();
		track = true;
		if (firstLine >= getSize())
			firstLine = getSize() - 1;

		setCurrentPosition(new GXSubfileBase.DataPoint(this, firstLine, currentDataPoint.col, firstLine, currentDataPoint.firstColumn));
		
		if (getSelectedElement() != null )
		{
			getSelectedElement().setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
		}
		track = false;
	}
	/// <summary>
	/// Records whether focus may be set; EndLoad fires afterLoadEvent only if so, and then resets
	/// the flag to true.
	/// </summary>
	public void refresh()
	{
		if (com.elderen.uifactory.UIFactory.isDisposed(parentWorkpanel.getIPanel()))
		{
			return;
		}
		setFocusAllowed = wkp.focusManager.allowSetFocus();
		inRefreshWhileVariablesChange = false;
		resetSearchConditions(true);
		flow.refresh();
		load();
	} // refresh
	public void loadCommand()
	{
		loader.nextLoad();	
	} // loadCommand
	/// <summary>
	/// Does nothing until setInitialized(true); the search point is recomputed after the flow's
	/// refresh.
	/// </summary>
	public override void autoRefresh()
	{
		if (initialized)
		{
			resetSearchPoint();
			flow.autoRefresh(this, loadedFirstTime);
			setSearchPoint();
		}
	} // autoRefresh
	public override void deleteLine()
	{
	}
	public override void setSelectionDeleted()
	{
	}
	public override bool canAddLines()
	{
		return false;
	} // canAddLines

	public override bool canDelContent()
	{
		return (true);
	}
	public override void addNewLine()
	{

	}
	public override void deleteNewLine(GXSubfileElement e)
	{
	}
	public override bool shiftSelectsRange()
	{
		return true;
	}
#region Nested Classes

/// <summary>
/// Pulls records until the producer returns false, clears loading, and posts the completion to the
/// event thread; the semaphore permit stays held until that completion's EndLoad releases it.
/// </summary>
public class LoadRest: java.lang.Thread
{
	public LoadRest(GXSubfile enclosingInstance, java.lang.Runnable endLoad)
	{
		this.enclosingInstance = enclosingInstance;
		this.endLoad = endLoad;
	}
	public override void run()
		{
			if (com.elderen.uifactory.UIFactory.isDisposed(enclosingInstance.parentWorkpanel.getIPanel()))
			{
				return;
			}
			try
			{
				enclosingInstance.acquireWkpLock();
			}
			catch(java.lang.InterruptedException e)
			{
			}
			do
			{
			}
			while (enclosingInstance.loader.next());
			enclosingInstance.setLoading(false);
			com.elderen.uifactory.UIFactory.invokeInEventThread(enclosingInstance.m_Panel.getUIPeer(), endLoad);
		} // run
	private java.lang.Runnable endLoad;
	private GXSubfile enclosingInstance;

} // LoadRest

/// <summary>
/// After the requested count, a searching load keeps pulling until addElement sets a search point
/// or the producer runs out.
/// </summary>
public class LoadNRows: java.lang.Thread
{
	public LoadNRows(GXSubfile enclosingInstance, int recordsToLoad, bool isSearching, java.lang.Runnable endLoad)
	{
		this.enclosingInstance = enclosingInstance;
		this.recordsToLoad = recordsToLoad;
		this.isSearching = isSearching;
		this.endLoad = endLoad;
	}
	public override void run()
		{
			if (com.elderen.uifactory.UIFactory.isDisposed(enclosingInstance.parentWorkpanel.getIPanel()))
			{
				return;
			}
			try
			{
				enclosingInstance.acquireWkpLock();
			}
			catch(java.lang.InterruptedException e)
			{
			}
			for (int i = recordsToLoad; i > 0; i--)
			{
				if (!enclosingInstance.loader.next())
					break;
			}

			// Used when searching
			if (isSearching && enclosingInstance.currentSearchPoint == null)
				while (enclosingInstance.currentSearchPoint == null)
				{
					if (!enclosingInstance.loader.next()) break;
				}

			enclosingInstance.setLoading(false);
			com.elderen.uifactory.UIFactory.invokeInEventThread(enclosingInstance.m_Panel.getUIPeer(), endLoad);
		}
	private java.lang.Runnable endLoad;
	private int recordsToLoad;
	private bool isSearching;
	private GXSubfile enclosingInstance;

} // LoadNRows

/// <summary>
/// Selection intent and the start row are captured when the load is requested, because the cursor
/// may move before completion. run finishes like EndLoad, jumps to the last row with the last page
/// visible, and extends or clears the selection.
/// </summary>
public class EndLoadRest: java.lang.Runnable
{
	public EndLoadRest(GXSubfile enclosingInstance)
	{
		this.enclosingInstance = enclosingInstance;
		selectRange = enclosingInstance.doSelectRange();
		deselectAll = enclosingInstance.doDeselectAll();
		selectFrom = enclosingInstance.currentDataPoint.getRow();
	}
	public virtual void run()
		{
			if (com.elderen.uifactory.UIFactory.isDisposed(enclosingInstance.parentWorkpanel.getIPanel()))
			{
				return;
			}
			new EndLoad(enclosingInstance).run();
			enclosingInstance.changeCurrentCell(new GXSubfileBase.DataPoint(enclosingInstance, enclosingInstance.getDataRows() - 1, enclosingInstance.currentDataPoint.col, enclosingInstance.getDataRows() - enclosingInstance.rowsVisible, enclosingInstance.currentDataPoint.firstColumn));
			if (selectRange)
				enclosingInstance.selectRange(selectFrom, enclosingInstance.getDataRows() - 1);
			if (deselectAll && selectFrom != enclosingInstance.currentDataPoint.row)
				enclosingInstance.deselectAll();
		} // run

	private int selectFrom;
	private bool selectRange;
	private bool deselectAll;
	private GXSubfile enclosingInstance;

} // EndLoadRest

/// <summary>
/// Runs on the event thread after a block load. Order matters: position and screen are updated, the
/// search point or kept position is applied, and then loadMutex, the timer and the semaphore permit
/// are released before afterLoadEvent.
/// </summary>
public class EndLoad: java.lang.Runnable
{
	public virtual void run()
		{
			if (com.elderen.uifactory.UIFactory.isDisposed(enclosingInstance.parentWorkpanel.getIPanel()))
			{
				return;
			}
			if (!enclosingInstance.refreshKeepMode)
			{
				bool moved = enclosingInstance.currentDataPoint.firstLine != 0;
				enclosingInstance.setCurrentPosition(new GXSubfileBase.DataPoint(enclosingInstance, 0, 0, 0, enclosingInstance.getFirstVisibleColumnLeft()));
				if (!moved)
					enclosingInstance.repaint();
			}
			enclosingInstance.setScrollBarValues();
			enclosingInstance.resetSubfileConditions();
			if (!enclosingInstance.inRefreshWhileVariablesChange)
				enclosingInstance.flow.refreshScreen();
			else
				enclosingInstance.repaint();
			enclosingInstance.m_Panel.setNormalCursor();
			if (enclosingInstance.refreshKeepMode)
				enclosingInstance.endRefreshKeep();
			else
			{
				enclosingInstance.setSearchPoint();
				enclosingInstance.showEdit();
			}
			enclosingInstance.loadMutex.releaseMutex();
			enclosingInstance.startTimer();
			enclosingInstance.releaseWkpLock();
			if (!enclosingInstance.inRefreshWhileVariablesChange && enclosingInstance.setFocusAllowed)
				enclosingInstance.wkp.afterLoadEvent();
			enclosingInstance.inRefreshWhileVariablesChange = false;
			enclosingInstance.setFocusAllowed = true;

			enclosingInstance.repaint();
		}

	public EndLoad(GXSubfile enclosingInstance)
	{
		this.enclosingInstance = enclosingInstance;
	}

	private GXSubfile enclosingInstance;

} // EndLoad

/// <summary>
/// The row count and position are recorded before loading so run can compute the rows that arrived.
/// Example: 50 rows before, 55 after, increment 10: the cursor and first line move by 5.
/// </summary>
public class EndMoveDown: java.lang.Runnable
{
	public EndMoveDown(GXSubfile enclosingInstance, int increment)
	{
		this.enclosingInstance = enclosingInstance;
		this.firstLine = enclosingInstance.currentDataPoint.firstLine;
		this.currentRow = enclosingInstance.getDataRows();
		this.increment = increment;
		selectRange = enclosingInstance.doSelectRange();
		selectFrom = enclosingInstance.currentDataPoint.getRow();
		deselectAll = enclosingInstance.doDeselectAll();
	}
	public virtual void run()
		{
			if (com.elderen.uifactory.UIFactory.isDisposed(enclosingInstance.parentWorkpanel.getIPanel()))
			{
				return;
			}
			int nNewRows = enclosingInstance.getDataRows() - currentRow;
			int myIncrement = increment >= nNewRows ? nNewRows : increment;
			firstLine += myIncrement;
			GXSubfileBase.DataPoint newDataPoint = new GXSubfileBase.DataPoint(enclosingInstance, enclosingInstance.currentDataPoint.getRow() + myIncrement, enclosingInstance.currentDataPoint.col, firstLine, enclosingInstance.currentDataPoint.firstColumn);
			enclosingInstance.setLastElement(newDataPoint);
			enclosingInstance.changeCurrentCell(newDataPoint);
			if (selectRange)
				enclosingInstance.selectRange(selectFrom, selectFrom + myIncrement);
			if (deselectAll && selectFrom != enclosingInstance.currentDataPoint.row)
				enclosingInstance.deselectAll();
			enclosingInstance.m_Panel.setNormalCursor();
			enclosingInstance.loadMutex.releaseMutex();
			enclosingInstance.releaseWkpLock();
		}

	private int firstLine;
	private int currentRow;
	private int increment;
	private int selectFrom;
	private bool selectRange;
	private bool deselectAll;
	private GXSubfile enclosingInstance;

} // EndMoveDown

public partial class EndTrack: java.lang.Runnable
{
	/// <summary>
	/// Holds the drag position requested while the missing rows were loading.
	/// </summary>
	public EndTrack(GXSubfile enclosingInstance, int firstLine)
	{
		this.enclosingInstance = enclosingInstance;
		this.firstLine = firstLine;
	}

	private int firstLine;
	private GXSubfile enclosingInstance;

} // EndTrack
#endregion
}
}
