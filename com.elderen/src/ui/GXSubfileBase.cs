/*
 * Drives an abstract editable grid: rows live in subfData, columns are laid out against a fixed
 * pixel width, and each column has one floating editor component that is moved over the current
 * cell and shown there. A move is built as a DataPoint (data row and column plus the first visible
 * line and column), passed through executeIsValid, and committed by changeCurrentCell and
 * setCurrentPosition, which also update the scrollbars and repaint. Nested listener classes take
 * keyboard, mouse, focus, scrollbar and column-resize events and call back into the owner's shared
 * state: currentDataPoint, the cancellation flag, the selection anchor and the modifier-key flags.
 * Subclasses supply row loading, paging, line insertion and deletion, and refresh through the
 * abstract methods.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;

namespace com.elderen.ui
{
	[JavaInterfaces("5;com/elderen/uifactory/IAdjustmentListener;com/elderen/ui/IFocusableControl;com/elderen/uifactory/IGetPanel;java/util/Observer;com/elderen/ui/IGXSubfile;")]
	public abstract partial class GXSubfileBase : com.elderen.uifactory.IAdjustmentListener, IFocusableControl, com.elderen.uifactory.IGetPanel, java.util.Observer, IGXSubfile
	{
		/// <summary>
		/// Supplied by subclasses; cloneCurrentElement, the empty-last-row checks in moveTo and in
		/// the click handler, and the row validation in moveHorizontal all read the current row
		/// through it.
		/// </summary>
		public abstract GXSubfileElement getCurrentElement();
		[JavaFlags(1024)]
		public abstract GXSubfileElement getCurrentElementNoSet();
		/// <summary>
		/// setScrollBarValues reads this to decide whether to pad the vertical scrollbar range
		/// beyond the rows already loaded.
		/// </summary>
		public abstract bool loaderEof();
		[JavaFlags(1028)]
		public abstract bool isRefreshKeep();
		[JavaFlags(1028)]
		public abstract void deleteLine();
		[JavaFlags(1028)]
		public abstract DataPoint pageDown();
		[JavaFlags(1028)]
		public abstract DataPoint rowDown();
		[JavaFlags(1028)]
		public abstract bool canAddLines();
		[JavaFlags(1028)]
		public abstract bool canDelContent();
		[JavaFlags(1028)]
		public abstract void setSelectionDeleted();
		[JavaFlags(1028)]
		public abstract void addNewLine();
		[JavaFlags(1028)]
		public abstract void deleteNewLine(GXSubfileElement e);
		public abstract void adjustmentValueChanged(com.elderen.uifactory.IAdjustmentEvent e);
		[JavaFlags(1028)]
		public abstract void autoRefresh();
		/// <summary>
		/// The click handler checks this before treating Ctrl and Shift clicks as row selection
		/// instead of plain cell moves.
		/// </summary>
		public abstract bool shiftSelectsRange();
		[JavaFlags(4)]
		public java.lang.Integer currentSearchPoint = null;
		/// <summary>
		/// Per-row rules come from here: noaccept checks, conditional colours and search matches.
		/// </summary>
		[JavaFlags(4)]
		public GXSubfileFlow flow;
		/// <summary>
		/// moveTo and HorizontalScrollListener return at once when this is not available, so
		/// navigation requests made while it is held are dropped, not queued.
		/// </summary>
		[JavaFlags(4)]
		public Mutex loadMutex = new Mutex();
		/// <summary>
		/// Direction codes for moveTo; its switch uses the same literal values 1 to 8, so a
		/// constant and its case must change together.
		/// </summary>
		[JavaFlags(24)]
		public const sbyte DIR_DOWN = (sbyte)(1);
		[JavaFlags(24)]
		public const sbyte DIR_PAGE_DOWN = (sbyte)(2);
		[JavaFlags(24)]
		public const sbyte DIR_UP = (sbyte)(3);
		[JavaFlags(24)]
		public const sbyte DIR_PAGE_UP = (sbyte)(4);
		[JavaFlags(24)]
		public const sbyte DIR_RIGHT = (sbyte)(5);
		[JavaFlags(24)]
		public const sbyte DIR_LEFT = (sbyte)(6);
		[JavaFlags(24)]
		public const sbyte DIR_TOP = (sbyte)(7);
		[JavaFlags(24)]
		public const sbyte DIR_BOTTOM = (sbyte)(8);
		/// <summary>
		/// The painted grid surface from UIFactory; painting, focus requests, event-source tests
		/// and the title and row-button borders all go through it.
		/// </summary>
		[JavaFlags(4)]
		public com.elderen.uifactory.ISubfile m_Panel;
		/// <summary>
		/// Disabled at creation and enabled by setScrollBarValues only once there are more rows
		/// than screen rows.
		/// </summary>
		[JavaFlags(4)]
		public com.elderen.uifactory.IScrollbar vbarVert;
		/// <summary>
		/// Created only when the columns do not fit the width; it stays null otherwise, so every
		/// user tests for null first.
		/// </summary>
		[JavaFlags(4)]
		public com.elderen.uifactory.IScrollbar vbarHori;
		[JavaFlags(4)]
		public bool sortOnClick = true;
		/// <summary>
		/// The cursor position in data coordinates; setCurrentValue keeps currentScreenPoint
		/// derived from it, so the two must never be assigned separately.
		/// </summary>
		[JavaFlags(4)]
		public GXSubfileBase.DataPoint currentDataPoint;
		[JavaFlags(4)]
		public GXSubfileBase.ScreenPoint currentScreenPoint;
		/// <summary>
		/// The position held before the latest move; validation and range selection read it to
		/// learn where the cursor came from.
		/// </summary>
		[JavaFlags(4)]
		public GXSubfileBase.DataPoint lastDataPoint;
		[JavaFlags(4)]
		public java.awt.Point lastPoint = new java.awt.Point(-1, -1);
		/// <summary>
		/// Set by addActionListener. runFocusEvent and the disposed checks dereference it, so it
		/// must be set before any move that validates or repaints.
		/// </summary>
		[JavaFlags(4)]
		public GXWorkpanel parentWorkpanel = null;
		/// <summary>
		/// A snapshot of the current row taken in onFocusGained; moveHorizontal compares each
		/// column against it to find fields the user changed.
		/// </summary>
		[JavaFlags(4)]
		public GXSubfileElement lastElement = null;
		/// <summary>
		/// Count of leading columns of the current row already validated. On row exit
		/// moveHorizontal validates every column at or beyond this count plus any changed column;
		/// for example, 2 with five columns validates columns 2 to 4.
		/// </summary>
		[JavaFlags(4)]
		public int lastElementInitialized = 0;
		/// <summary>
		/// Starts at the constructor's row count and loses one when the horizontal bar is added;
		/// moveBottom subtracts it to get the last page's first line.
		/// </summary>
		[JavaFlags(4)]
		public int rowsVisible;
		[JavaFlags(4)]
		public com.elderen.util.FastVector subfData;
		[JavaFlags(4)]
		public java.util.Vector gridListeners = new java.util.Vector();
		[JavaFlags(4)]
		public bool track;
		/// <summary>
		/// One editor per column, index-aligned with columns; currentEditIComponent picks the entry
		/// for the current column.
		/// </summary>
		[JavaFlags(4)]
		public GUIObject[] rowCells;
		/// <summary>
		/// Rows the grid area can hold; setHeight recomputes it as height divided by row height.
		/// </summary>
		[JavaFlags(4)]
		public int gridRows;
		/// <summary>
		/// Counts added rows, capped at gridRows; the click handler only acts on screen rows up to
		/// this count.
		/// </summary>
		[JavaFlags(4)]
		public int gridRowsUsed;
		[JavaFlags(4)]
		public GXColumna[] columns;
		[JavaFlags(4)]
		public GXPanel gxpanel;
		[JavaFlags(4)]
		public GXPanel gxparent;
		[JavaFlags(4)]
		public int titleHeight;
		[JavaFlags(4)]
		public com.elderen.uifactory.IActionListener actionListener;
		[JavaFlags(4)]
		public com.elderen.uifactory.IItemListener itemListener;
		[JavaFlags(4)]
		public GXColumnDefinition[] columnDefinition;
		int p_borderStyle;
		/// <summary>
		/// Nonzero means enabled; setEnabled(int) also copies this into every column's accept flag.
		/// </summary>
		int p_enabled = (int)(1);
		int p_fontBold;
		int p_fontItalic;
		int p_fontSize;
		int p_fontStrikethru;
		int p_fontUnderline;
		/// <summary>
		/// A value of 1 reserves the 20-pixel row-button strip at the left (see getLeftBorderSize);
		/// any other value removes it.
		/// </summary>
		int p_lineSelector = (int)(1);
		int p_redraw;
		string p_Tag = "";
		string p_fontName;
		/// <summary>
		/// Pixels above the title row; getRealHeight and the paint rectangles include it.
		/// </summary>
		int topMargin = (int)(1);
		/// <summary>
		/// Grid width in pixels without the vertical scrollbar; getWidth returns it while inStartup
		/// is true, because the panel does not exist yet.
		/// </summary>
		int width;
		/// <summary>
		/// Records whether the grid surface or a cell editor currently holds focus; isFocusOwner
		/// and the focus listeners read and set it.
		/// </summary>
		[JavaFlags(4)]
		public FocusContainer focusContainer = new FocusContainer();
		int rowHeight;
		bool horizontalScrollShown;
		[JavaFlags(4)]
		public bool enterIsFieldExit = false;
		[JavaFlags(4)]
		public bool plusIsFieldExit = false;
		/// <summary>
		/// While true, hideEdit and showEdit do nothing; onFocusGained clears it.
		/// </summary>
		[JavaFlags(4)]
		public bool inRefreshWhileVariablesChange = false;
		/// <summary>
		/// Set by moveHorizontal when it ran per-column focus events while leaving a row.
		/// </summary>
		[JavaFlags(4)]
		public bool isValidExecuted = false;
		/// <summary>
		/// True only inside setEnabled's hide/show pair, so setEditVisible does not pull focus to
		/// the panel for a column that is no longer accepted.
		/// </summary>
		bool settingColEnabled = false;
		[JavaFlags(4)]
		public bool allowsColumnResize = true;
		[JavaFlags(4)]
		public bool canClickSubfile = true;
		/// <summary>
		/// Cumulative right edge of each column in panel pixels. It is allocated and filled only
		/// when column resizing is allowed, and the resize listener hit-tests the mouse against it.
		/// </summary>
		[JavaFlags(4)]
		public int[] columnsLocation = null;
		public bool setFocusAllowed = true;
		/// <summary>
		/// Taken from the GRID_VALIDATES_WHEN_MODIFIED preference. When true, subfileModified
		/// starts false and the validation in moveTo and the click handler runs only after a
		/// change.
		/// </summary>
		[JavaFlags(4)]
		public bool gridValiatesOnlyWhenModif = false;
		[JavaFlags(4)]
		public bool subfileModified = false;
		/// <summary>
		/// True until init finishes; getWidth and updateHorizontalScroll behave differently while
		/// it is set.
		/// </summary>
		[JavaFlags(0)]
		public bool inStartup = true;
		[JavaFlags(4)]
		public bool setFocusCalled = false;
		[JavaFlags(4)]
		public bool subfileFocusGained = false;
		/// <summary>
		/// A reference to this instance, which the listeners use to reach m_Panel.
		/// </summary>
		GXSubfileBase me;
		/// <summary>
		/// Pixel tolerance on either side of a column border within which a title press or hover
		/// counts as a resize hit.
		/// </summary>
		public static int RESIZE_GAP;
		public ColumnResizerListener columnResizeListener = null;
		/// <summary>
		/// True while a column-resize drag is in progress; showEdit does nothing then, and the
		/// release in buttonPressed ends the drag.
		/// </summary>
		public bool mouseMoveEnabled = false;
		[JavaFlags(0)]
		public bool focusTraversable = true;
		/// <summary>
		/// Selected-row count kept by the selection methods; deselectAll returns early when it is
		/// zero.
		/// </summary>
		[JavaFlags(4)]
		public int selectionCount = 0;
		/// <summary>
		/// Anchor row for Shift range selection; -1 means no anchor.
		/// </summary>
		int lastSelectedRow = -1;
		/// <summary>
		/// Set by cancelSubfileMove, cleared by resetSubfileMove before each validation step, and
		/// read through moveCancelled once a step returns.
		/// </summary>
		[JavaFlags(4)]
		public bool subfileMoveCancelled = false;
		/// <summary>
		/// True only while hideEdit runs, so isCellSelectedAndNoaccepted reports false during that
		/// repaint.
		/// </summary>
		[JavaFlags(0)]
		public bool acceptedFlag = false;
		/// <summary>
		/// Updated from each key release and read by the mouse handlers to choose between single,
		/// toggle and range selection.
		/// </summary>
		bool isShiftPressed = false;
		bool isControlPressed = false;
		bool selectRangeRequested = false;
		bool deselectAllRequested = false;
		/// <summary>
		/// Set by setScrollBarValues when the bar's value differs from the cursor row before the
		/// bar is moved.
		/// </summary>
		[JavaFlags(4)]
		public bool isManualScrolling = false;
		/// <summary>
		/// True while the grid moves the horizontal bar itself, so HorizontalScrollListener ignores
		/// the events this causes.
		/// </summary>
		[JavaFlags(4)]
		public bool isManualHor = false;
		/// <summary>
		/// True during a horizontal thumb drag; setHorizontalScrollValues leaves the bar alone
		/// meanwhile so it does not fight the drag.
		/// </summary>
		[JavaFlags(4)]
		public bool draggingScroll = false;
		[JavaFlags(0)]
		public bool hidingEdit = false;
		[JavaFlags(0)]
		public bool showEditFlag = false;
		/// <summary>
		/// Set by setEditVisible; hideEdit only does its work when this is true.
		/// </summary>
		[JavaFlags(0)]
		public bool isCursorVisible = false;
		[JavaFlags(4)]
		public GXWorkpanel wkp;
		/// <summary>
		/// Row last reported to itemListener; onLineActivate fires only when the current row
		/// differs from it.
		/// </summary>
		[JavaFlags(4)]
		public int lastRow = (int)(-1);
		[JavaFlags(0)]
		public string provider = "";

		public virtual GXSubfileElement cloneCurrentElement()
		{
			return getCurrentElement().doClone();
		}

		/// <summary>
		/// The three points are created before anything else because init reads
		/// currentDataPoint.firstColumn through hasHorizontalScrollStatic. The vertical scrollbar's
		/// width is taken off w before layout, so a width of 400 lays out columns in 384 pixels.
		/// </summary>
		public GXSubfileBase(GXSubfileFlow flow, GXColumnDefinition[] columnDefinition, int rowsVisible, int titleHeight, GXPanel gxparent, int x, int y, int w, int h, int rowHeight)
		{
			currentDataPoint = new GXSubfileBase.DataPoint(this, 0, 0, 0, 0);
			currentScreenPoint = new GXSubfileBase.ScreenPoint(this, 0, 0, 0, 0);
			lastDataPoint = new GXSubfileBase.DataPoint(this, 0, 0, 0, 0);
			me = this;
			this.titleHeight = titleHeight;
			this.gxparent = gxparent;
			gridRows = rowsVisible;
			this.rowsVisible = rowsVisible;
			this.rowHeight = rowHeight;
			this.flow = flow;
			subfData = new com.elderen.util.FastVector(50, 50);
			w -= getScrollbarSize(w);
			init(x, y, w, h, columnDefinition);
		}

		/// <summary>
		/// Order matters here: column sizes are fitted first, then the panel and editors are built,
		/// then the scrollbars, whose sizes depend on whether the columns fit.
		/// </summary>
		void init(int x, int y, int w, int h, GXColumnDefinition[] columnDefinition)
		{
			// The preference decides whether validation waits for a change; without it,
			// subfileModified starts true so every move validates.
			if (StringImpl.equals(com.elderen.uifactory.UIFactory.getClientPreferences().getProperty("GRID_VALIDATES_WHEN_MODIFIED", "0"), "1"))
				gridValiatesOnlyWhenModif = true;
			if (gridValiatesOnlyWhenModif)
				subfileModified = false;
			else
				subfileModified = true;
			this.columnDefinition = columnDefinition;
			width = w;
			columns = new GXColumna[columnDefinition.Length];
			// Each column is capped to one pixel less than the area right of the row buttons. With
			// w 384 and a 20-pixel strip, maxWidth is 364, so a 500-pixel column becomes 363.
			int maxWidth = w - getLeftBorderSize();
			int totalWidth = 0;
			for (int col = 0; col < columns.Length; col++)
			{
				int colWidth = columnDefinition[col].getWidth();
				int fittedWidth = colWidth <= maxWidth - 1?colWidth:maxWidth - 1;
				columnDefinition[col].setWidth(fittedWidth);
				columns[col] = new GXColumna(columnDefinition[col], col, this, w);
				// Each column adds one pixel for its grid line.
				totalWidth += columns[col].getWidth() + 1;
				columns[col].setAccept(columnDefinition[col].getAccept());
			}
			// When the columns plus border come to exactly two pixels less than the width, the
			// width grows by those two pixels. For columns of 100 and 200 (302 with lines) and a
			// 20-pixel strip, 302 + 20 - 2 = 320, so a width of 320 becomes 322.
			if (totalWidth + getLeftBorderSize() - 2 == width)
				w = width = totalWidth + getLeftBorderSize();
			for (int col = 0; col < columns.Length; col++)
				columns[col].setOriginalWidth(width);
			setWidthToCols();
			// The caller's h is replaced: the height comes from the margin, title and rows, so 1 +
			// 20 + 10 * 18 = 201 for ten 18-pixel rows under a 20-pixel title.
			h = getRealHeight();
			com.elderen.uifactory.IFocusListener cellFocusListener = new FocusCellListener(this);
			com.elderen.uifactory.IKeyListener keyListener = new KeyCellListener(this);
			m_Panel = com.elderen.uifactory.UIFactory.getSubfile(gxparent, columns, subfData, x, y, w, h, titleHeight, rowsVisible, this);
			m_Panel.addMouseListener(new MouseCellListener(this));
			m_Panel.addKeyListener(keyListener);
			// The parent's key listeners are copied onto the panel here, and onto every editor
			// below, so keys typed inside the grid also reach the parent's handlers.
			java.util.Enumeration parentListeners = gxparent.getKeyListeners();
			while (parentListeners.hasMoreElements())
				m_Panel.addKeyListener((com.elderen.uifactory.IKeyListener) parentListeners.nextElement());
			m_Panel.addFocusListener(new SFFocusListener(this));
			rowCells = new GUIObject[columns.Length];
			for (int col = 0; col < columns.Length; col++)
			{
				rowCells[col] = columns[col].getGUIObject();
				rowCells[col].setPanel(gxparent);
				com.elderen.uifactory.IComponent component = rowCells[col].getIComponent();
				GXComponent gxComponent = columns[col].getGXComponent();
				// Editors start hidden; setEditVisible later moves and shows only the current
				// column's editor.
				component.setVisible(false);
				component.setIBackground(com.elderen.uifactory.UIFactory.getColorConstants().getWhite());
				// Under SWT the cell key listener is attached through insertKeyListener with index
				// 0, and image cells get none; other toolkits append it with addKeyListener.
				if (com.elderen.uifactory.UIFactory.isSWT())
				{
					if (!(component is com.elderen.uifactory.swt.SWTSubfileImage))
						((com.elderen.uifactory.swt.SWTComponentBase) component).insertKeyListener(keyListener, 0);
				}
				else
					component.addKeyListener(keyListener);
				java.util.Enumeration componentListeners = gxparent.getKeyListeners();
				while (componentListeners.hasMoreElements())
					component.addKeyListener((com.elderen.uifactory.IKeyListener) componentListeners.nextElement());
				component.addFocusListener(cellFocusListener);
				// Check boxes are added at their own size, so setEditVisible can centre them;
				// other editors fill the column minus its grid line.
				if (gxComponent is GXCheckBox)
					gxparent.add(component, 0, 0, ((GXCheckBox) gxComponent).getRealWidth(), ((GXCheckBox) gxComponent).getRealHeight());
				else
					gxparent.add(component, 0, 0, columnDefinition[col].getWidth() - 1, rowHeight - 1);
				if (gxComponent is GXComboBox)
					((com.elderen.uifactory.IChoice) gxComponent.getIComponent()).setItemHeight(rowHeight - 4);
			}
			gxparent.add(m_Panel, x, y, w, h);
			vbarVert = com.elderen.uifactory.UIFactory.getScrollbar(m_Panel.getUIPeer(), 1, 0, 0, 0, 0);
			// A page step keeps one row of overlap and gives up another row when the horizontal
			// bar will occupy it; with gridRows 10 this is 9, or 8 with the bar.
			if (hasHorizontalScrollStatic())
				vbarVert.setBlockIncrement(gridRows - 2);
			else
				vbarVert.setBlockIncrement(gridRows - 1);
			vbarVert.addAdjustmentListener(this);
			vbarVert.setUnitIncrement(1);
			// The bar sits just right of the panel, offset by the top margin and sized to span the
			// title plus the visible rows.
			gxparent.add(vbarVert, x + w, y + topMargin + 1, getScrollbarSize(w), getRowHeight() * getVisibleRows() + titleHeight - 1);
			vbarVert.setEnabled(false);
			setHorizontalScroll1(x, y);
			setVisibleColumns();
			addGXGridListener(new GXGridListenerImp(this));
			// Cached so moveTo can turn off wrapping when columns scroll sideways.
			horizontalScrollShown = hasHorizontalScroll();
			enterIsFieldExit = com.elderen.uifactory.UIFactory.getClientPreferences().getFIELD_EXIT() == 1 || com.elderen.uifactory.UIFactory.getClientPreferences().getFIELD_EXIT() == 4;
			plusIsFieldExit = FocusManager.FIELD_EXIT == 2;
			allowsColumnResize = StringImpl.equals(com.elderen.uifactory.UIFactory.getClientPreferences().getProperty("WP_RESIZE", "1"), "1");
			// The earlier setWidthToCols call found this null and did nothing; from here on
			// recalcColumnsLocation keeps it current.
			columnsLocation = new int[columnDefinition.Length];
			if (allowsColumnResize)
			{
				recalcColumnsLocation();
				columnResizeListener = new ColumnResizerListener(this);
				m_Panel.addMouseMoveListener(columnResizeListener);
			}
			// From now on getWidth asks the parent for the live width instead of the stored field.
			inStartup = false;
		}

		/// <summary>
		/// Commits a point, repositions both scrollbars, and repaints. The first-line comparison
		/// has to be made before setCurrentValue overwrites currentDataPoint, and isManualHor
		/// brackets the horizontal update so the scroll listener ignores it.
		/// </summary>
		public virtual void setCurrentPosition(GXSubfileBase.DataPoint dPoint)
		{
			bool lineChanged = dPoint.firstLine != currentDataPoint.firstLine;
			setCurrentValue(dPoint);
			setScrollBarValues(lineChanged);
			isManualHor = true;
			setHorizontalScrollValues();
			isManualHor = false;
			if (lineChanged || isRefreshKeep())
				repaint();
		}

		public virtual void graph()
		{
		}

		/// <summary>
		/// The base class reports never loading; setEnabled(int, bool) only re-shows the editor
		/// when this is false.
		/// </summary>
		public virtual bool isLoading()
		{
			return false;
		}

		/// <summary>
		/// Returns true when the current row lies within the data, or is negative while rows exist,
		/// and false otherwise. Examples: row 1 of 3 gives true, row 5 of 3 false, row -1 of 3
		/// true, and an empty grid false.
		/// </summary>
		public virtual bool inValidElement()
		{
			return !((currentDataPoint.getRow() >= 0 || subfData.size() <= 0) && !inValidRow());
		}

		/// <summary>
		/// With no element there is nothing to protect, so the cell counts as accepting input;
		/// otherwise flow decides.
		/// </summary>
		public virtual bool getNoaccept(int col, GXSubfileElement element, bool enabled)
		{
			if (element != null)
				return flow.getNoaccept(col, element, enabled);
			else
				return false;
		}

		/// <summary>
		/// Central keyboard and scroll navigation: it computes a target for the direction,
		/// validates it if the grid is modified, and commits it unless validation cancelled the
		/// move.
		/// </summary>
		public virtual void moveTo(int direction, bool wrap, bool noaccept)
		{
			if (getDataRows() == 0)
				return;
			// Wrapping is allowed only when all columns fit, because otherwise a horizontal move
			// scrolls columns instead of changing rows.
			wrap = wrap && (horizontalScrollShown == false);
			if (!loadMutex.isAvailable())
				return;
			GXSubfileBase.DataPoint nextPoint = null;
			bool restoreModified = false;
			bool wasModified = subfileModified;
			switch (direction)
			{
				case 1:
					nextPoint = rowDown();
					// If the row-down step itself turned subfileModified on (for example by adding
					// a line) and validation waits for changes, the flag is held off for this move
					// so the new line is not validated, then restored at the end.
					if (!wasModified && subfileModified && gridValiatesOnlyWhenModif)
					{
						subfileModified = false;
						restoreModified = true;
					}

					break;
				
				case 2:
					nextPoint = pageDown();
					break;
				
				case 3:
					nextPoint = moveUp(1);
					break;
				
				// A page up moves by the vertical bar's block increment, so it matches the page
				// size chosen in init.
				case 4:
					nextPoint = moveUp(vbarVert.getBlockIncrement());
					break;
				
				case 5:
					nextPoint = moveRight(wrap, noaccept);
					break;
				
				case 6:
					nextPoint = moveLeft(wrap, noaccept);
					break;
				
				case 7:
					nextPoint = moveTop();
					break;
				
				case 8:
					nextPoint = moveBottom();
					if (nextPoint == null)
						return;
					
					break;
				
			}
			int previousRow = currentDataPoint.row;
			if (nextPoint != null)
			{
				// The old point is recorded before validation so executeIsValid can tell where the
				// move started; the cancellation flag is cleared first so only this step's result
				// counts.
				lastDataPoint = currentDataPoint;
				resetSubfileMove();
				if (subfileModified)
				{
					nextPoint = executeIsValid(nextPoint);
					// A cancelled move leaves the cursor where it was and restores the column
					// scroll of the starting point before repainting.
					if (subfileMoveCancelled)
					{
						setColumnsVisibleLeft(lastDataPoint.getFirstColumn());
						repaint();
						return;
					}
				}
				changeCurrentCell(nextPoint);
			}
			// Landing on the empty last row anywhere but column 0 revalidates as if arriving from
			// column 0 of that row, so the columns to the left are checked as well.
			if (currentDataPoint.row != previousRow && currentDataPoint.row == getDataRows() - 1 && currentDataPoint.col != 0 && getCurrentElement().isEmpty())
			{
				lastDataPoint = new GXSubfileBase.DataPoint(this, currentDataPoint.getRow(), 0, currentDataPoint.getFirstLine(), currentDataPoint.getFirstColumn());
				nextPoint = executeIsValid(currentDataPoint);
				lastDataPoint = currentDataPoint;
				changeCurrentCell(nextPoint);
			}
			if (restoreModified)
				subfileModified = true;
		}

		public virtual GXSubfileFlow getFlow()
		{
			return flow;
		}

		/// <summary>
		/// Builds the horizontal bar only when the columns do not fit. It spans the grid plus the
		/// vertical bar's width below the rows, and takes one row from rowsVisible.
		/// </summary>
		void setHorizontalScroll1(int left, int top)
		{
			if (hasHorizontalScrollStatic())
			{
				vbarHori = com.elderen.uifactory.UIFactory.getScrollbar(m_Panel.getUIPeer(), 0, 0, 0, 0, 0);
				vbarHori.setBlockIncrement(1);
				vbarHori.addAdjustmentListener(new HorizontalScrollListener(this));
				vbarHori.setUnitIncrement(1);
				vbarHori.setEnabled(true);
				setHorizontalScrollValues();
				gxparent.add(vbarHori, left, top + getRealHeight(), getWidth() + getScrollbarSize(1), getScrollbarSize(1));
				rowsVisible += -1;
			}
		}

		int getGXVisibleColumnCount()
		{
			int count = 0;
			for (int i = 0; i < columns.Length; i++)
				if (columns[i].getGXVisible() != 0)
					count++;
			return count;
		}

		/// <summary>
		/// Keeps the bar in step with the current data column: it passes the current column,
		/// needsHorizontalBar's 0 or 1, 0, and the visible-column count minus one, and disables the
		/// bar when no column is visible.
		/// </summary>
		[JavaFlags(4)]
		public virtual void setHorizontalScrollValues()
		{
			if (!hasHorizontalScroll() || vbarHori == null || draggingScroll)
				return;
			int count = getGXVisibleColumnCount();
			if (count > 0)
			{
				vbarHori.setEnabled(true);
				vbarHori.setValues(currentDataPoint.col, needsHorizontalBar(), 0, count - 1);
			}
			else
				vbarHori.setEnabled(false);
		}

		/// <summary>
		/// Total pixel height of margin, title and visible rows; it shrinks by one row when a
		/// horizontal bar is needed.
		/// </summary>
		int getRealHeight()
		{
			return topMargin + titleHeight + getRowHeight() * getVisibleRows();
		}

		public virtual void addMouseListener(com.elderen.uifactory.IMouseListener ml)
		{
			m_Panel.addMouseListener(ml);
		}

		public virtual void update(java.util.Observable o, object arg)
		{
			repaint();
		}

		/// <summary>
		/// If the column being changed is under the cursor, the editor is hidden and re-shown so it
		/// picks up the new enabled state; other columns only store the flag.
		/// </summary>
		public virtual void setEnabled(int col, bool enabled)
		{
			if (currentDataPoint.col == col && !isLoading())
			{
				hideEdit();
				columns[col].setEnabledFlag(enabled);
				settingColEnabled = true;
				showEdit();
				settingColEnabled = false;
			}
			else
				columns[col].setEnabledFlag(enabled);
		}

		public virtual void setWidthToCols()
		{
			recalcColumnsLocation();
		}

		/// <summary>
		/// Every caller gets 16 pixels; the argument is not used.
		/// </summary>
		public virtual int getScrollbarSize(int w)
		{
			return 16;
		}

		public virtual void dispose()
		{
			actionListener = null;
			itemListener = null;
		}

		/// <summary>
		/// Validates the current row through onFocusLost first; the action event fires only if that
		/// validation was not cancelled.
		/// </summary>
		public virtual void eventEnter()
		{
			if (actionListener != null)
			{
				onFocusLost();
				if (!moveCancelled())
				{
					actionListener.actionPerformed(com.elderen.uifactory.UIFactory.getActionEvent(m_Panel, 1001, "Event Enter"));
					if (com.elderen.uifactory.UIFactory.isDisposed(parentWorkpanel.getIPanel()))
						return;
				}
			}
		}

		/// <summary>
		/// Replays the focus event for each column left of the cursor, stopping at the first
		/// cancellation. Under SWT the component itself is passed; other toolkits pass its peer.
		/// </summary>
		[JavaFlags(4)]
		public virtual void validateSubfileElement()
		{
			lastElementInitialized = 0;
			for (int col = 0; col < currentDataPoint.col; col++)
			{
				resetSubfileMove();
				if (!com.elderen.uifactory.UIFactory.isSWT())
					parentWorkpanel.runFocusEvent(rowCells[col].getGXComponent().getIComponent().getUIPeer());
				else
					parentWorkpanel.runFocusEvent(rowCells[col].getGXComponent().getIComponent());
				if (moveCancelled())
					return;
			}
		}

		public virtual void requestFocus()
		{
			setFocus();
		}

		public virtual com.elderen.uifactory.IComponent getIComponent()
		{
			return m_Panel;
		}

		public virtual object getUIPeer()
		{
			return m_Panel.getUIPeer();
		}

		public virtual int getIBackground()
		{
			return gxparent.getIPanel().getIBackground();
		}

		public virtual void addFocusListener(com.elderen.uifactory.IFocusListener l)
		{
			m_Panel.addFocusListener(l);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void addGXGridListener(GXGridListener l)
		{
			gridListeners.addElement(l);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void removeGXGridListener(GXGridListener l)
		{
			gridListeners.removeElement(l);
		}

		/// <summary>
		/// After autoRefresh, the editor is shown only if the cursor still lies inside the data and
		/// its column is on screen.
		/// </summary>
		[JavaFlags(4)]
		public virtual void gotFocus(com.elderen.uifactory.IFocusEvent e)
		{
			autoRefresh();
			if (currentDataPoint.getRow() < getDataRows() && currentDataPoint.getCol() < getDataColumns() && columns[currentDataPoint.getCol()].isShowing())
				showEdit();
		}

		public virtual void setFocus()
		{
			if (!setFocusAllowed)
				return;
			m_Panel.requestFocus();
		}

		/// <summary>
		/// Validates the whole row on leaving the grid by aiming one column past the last. The
		/// empty last row is skipped. If validation cancels, focus returns to the panel and the
		/// cursor moves to the point executeIsValid returned.
		/// </summary>
		public virtual void onFocusLost()
		{
			if (lastElement != null)
			{
				lastDataPoint = currentDataPoint;
				resetSubfileMove();
				if (lastDataPoint.row != getDataRows() - 1 || !getCurrentElement().isEmpty())
				{
					GXSubfileBase.DataPoint nextPoint = new GXSubfileBase.DataPoint(this, currentDataPoint.getRow(), columns.Length, currentDataPoint.getFirstLine(), currentDataPoint.getFirstColumn());
					nextPoint = executeIsValid(nextPoint);
					if (moveCancelled())
					{
						m_Panel.requestFocus();
						changeCurrentCell(nextPoint);
					}
				}
			}
		}

		[JavaFlags(4)]
		public virtual void enforceFocus()
		{
			if (!subfileFocusGained)
				requestFocus();
		}

		/// <summary>
		/// Guarantees an editable row on entry: one really empty row is handed to addNewLine, and
		/// an empty grid gets a line when adding is allowed. Modifier flags are cleared because key
		/// releases may have been missed while focus was elsewhere.
		/// </summary>
		public virtual void onFocusGained()
		{
			subfileFocusGained = true;
			GXSubfileElement element = getSelectedElement();
			if (element != null && getDataRows() == 1 && element.isRealEmpty())
			{
				addNewLine();
				element = getSelectedElement();
			}
			if (getDataRows() == 0 && canAddLines())
			{
				addNewLine();
				element = getSelectedElement();
			}
			inRefreshWhileVariablesChange = false;
			isShiftPressed = false;
			isControlPressed = false;
			try
			{
				// An empty trailing row starts with nothing validated, so all its columns are
				// checked on exit; any other row counts as fully validated. With no rows,
				// getDataRows() - 1 is -1, so the test short-circuits and getElementAt is not
				// called.
				lastElementInitialized = !(currentDataPoint.row == getDataRows() - 1 && getElementAt(currentDataPoint.row).isEmpty())?columns.Length:0;
				if (element != null)
					lastElement = (GXSubfileElement) element.MemberwiseClone();
				else
					lastElement = null;
			}
			catch (java.lang.CloneNotSupportedException)
			{
				lastElement = null;
			}
		}

		/// <summary>
		/// Sums the widths of earlier visible columns that fit (allowing one pixel of slack), then
		/// checks whether this column fits after them. With a 300-pixel area and 101-pixel columns,
		/// column 2 starts at 202 and needs 303, so it is not visible.
		/// </summary>
		public virtual bool isColumnVisible(int column)
		{
			if (!columns[column].isVisible())
				return false;
			else
			{
				int areaWidth = getColumnAreaWidth();
				int usedWidth = 0;
				for (int i = 0; i < column; i++)
				{
					int colWidth = columnWidth(i);
					if (columns[i].isVisible() && usedWidth + colWidth <= areaWidth + 1)
						usedWidth += colWidth;
				}
				return usedWidth + columnWidth(column) <= areaWidth;
			}
		}

		/// <summary>
		/// Hides a visible column only once the running total has already passed the area; a column
		/// that merely does not fit stays marked visible.
		/// </summary>
		void setColumnsVisibility()
		{
			int areaWidth = getColumnAreaWidth();
			int usedWidth = 0;
			for (int i = 0; i < columns.Length; i++)
			{
				int colWidth = columnWidth(i);
				if (columns[i].isVisible())
					if (usedWidth + colWidth <= areaWidth + 1)
						usedWidth += colWidth;
					else if (usedWidth > areaWidth)
						columns[i].setVisible(false);
			}
		}

		/// <summary>
		/// Adds or removes the horizontal bar after a width change. Outside startup under JFC it
		/// does nothing. inStartup is set around the rebuild so getWidth uses the stored width, and
		/// under SWT the panel grows by one row and the scrollbar width while the new bar stays
		/// hidden.
		/// </summary>
		public virtual void updateHorizontalScroll()
		{
			if (!inStartup && com.elderen.uifactory.UIFactory.isJFC())
				return;
			if (hasHorizontalScroll())
			{
				if (vbarHori == null)
				{
					inStartup = true;
					setHorizontalScroll1(getLeft(), getTop());
					horizontalScrollShown = hasHorizontalScroll();
					inStartup = false;
					vbarVert.setBounds(getLeft() + width, getTop() + topMargin + 1, getScrollbarSize(width), getRowHeight() * getVisibleRows() + titleHeight - 1);
					int panelWidth = width;
					int panelHeight = getRealHeight();
					if (com.elderen.uifactory.UIFactory.isSWT())
					{
						panelHeight += getRowHeight();
						panelWidth += !vbarVert.isVisible()?0:getScrollbarSize(width);
						vbarHori.setEnabled(true);
						vbarHori.setVisible(false);
					}
					m_Panel.setBounds(getLeft(), getTop(), panelWidth, panelHeight);
					m_Panel.repaint();
				}
			}
			else if (vbarHori != null)
			{
				gxparent.remove(vbarHori);
				vbarHori = null;
				vbarVert.setBounds(getLeft() + width, getTop() + topMargin + 1, getScrollbarSize(width), getRowHeight() * getVisibleRows() + titleHeight - 1);
				int panelWidth = width;
				int panelHeight = getRealHeight();
				if (com.elderen.uifactory.UIFactory.isSWT())
					panelWidth += !vbarVert.isVisible()?0:getScrollbarSize(width);
				m_Panel.setBounds(getLeft(), getTop(), panelWidth, panelHeight);
				m_Panel.repaint();
			}
		}

		/// <summary>
		/// A release ends a resize drag; a press or release elsewhere handles the row-button strip
		/// or the column titles, where it either starts a resize or sorts and draws the title
		/// button.
		/// </summary>
		public virtual void buttonPressed(int col, int row, bool pressed)
		{
			if (!pressed && mouseMoveEnabled)
			{
				mouseMoveEnabled = false;
				// The loop body ends in break, so at most one leading column is hidden and
				// firstColumn is moved to the next visible one, pulling the cursor column back on
				// screen after a widening resize.
				while (!isColumnVisible(currentDataPoint.col))
				{
					columns[currentDataPoint.firstColumn].setVisible(false);
					while (!columns[currentDataPoint.firstColumn].isVisible())
						currentDataPoint.firstColumn = currentDataPoint.firstColumn + 1;
					currentScreenPoint = currentDataPoint.getScreenPoint();
					m_Panel.repaint();
					break;
				}
				setColumnsVisibility();
				// If the resize pushed the cursor's row below the last screen row, the view
				// scrolls down one line.
				if (currentDataPoint.getScreenPoint().row >= getScreenRows())
				{
					currentDataPoint.firstLine = currentDataPoint.firstLine + 1;
					m_Panel.repaint();
				}
				setHorizontalScrollValues();
				recalcColumnsLocation();
				currentScreenPoint = currentDataPoint.getScreenPoint();
				// The editor is shown again only if the resize hid it when the drag started.
				if (columnResizeListener.editHidden)
					showEdit();
			}
			else
			{
				int lastX = getAllColumnsWidth() - 1;
				// Only two areas react: the row-button strip below the title, and the title row
				// right of the strip, up to the last column's edge plus the resize tolerance.
				if (col < getLeftBorderSize() && row > titleHeight || col > getLeftBorderSize() && row < titleHeight)
					if (col <= lastX + RESIZE_GAP + 1)
						if (col < getLeftBorderSize() && row > titleHeight)
							m_Panel.drawButtonBorder(getBorderButtonBounds(gridYToRow(row)), pressed);
						else
						{
							if (allowsColumnResize)
							{
								if (pressed)
								{
									// colRight accumulates the right edge of each showing column.
									// A press within RESIZE_GAP of an edge starts a resize of that
									// column, or of the next showing column when the press lies
									// beyond where that column ends. For example, with a 20-pixel
									// strip and a 100-pixel column 0, the edge is at 121 and a
									// press at 122 with a gap of 3 resizes column 0 from left edge
									// 20.
									int colRight = getLeftBorderSize();
									int colLeft = colRight;
									for (int i = 0; i < columns.Length; i++)
									{
										if (columns[i].isShowing())
											colRight += columns[i].getWidth() + 1;
										if (java.lang.Math.abs(col - colRight) <= RESIZE_GAP)
										{
											int resized = i;
											int next = i + 1;
											while (next < columns.Length)
											{
												if (!columns[next].isShowing())
												{
													next++;
													continue;
												}
												if (col >= colRight + columns[next].getWidth())
												{
													resized = next;
													colLeft = colRight;
												}
												break;
											}
											mouseMoveEnabled = true;
											columnResizeListener.setResizingColumn(resized, colLeft);
											return;
										}
										colLeft = colRight;
									}
								}
							}
							// Presses at or past the last column's edge go no further: there is no
							// title there to sort or draw.
							if (col >= lastX)
								return;
							int dataCol = screenToDataColumn(currentDataPoint.firstColumn, gridXToCol(col));
							if (dataCol < columns.Length)
							{
								java.awt.Rectangle titleBounds = getTitleBounds(dataCol);
								// Sorting happens on release, not press, so the title button is
								// drawn down on press and up again after the sort.
								if (!pressed && getSortOnClick())
									columns[dataCol].sort();
								m_Panel.drawButtonBorder(titleBounds, pressed);
							}
						}
			}
		}

		public virtual void setSortOnClick(bool sortOnClick)
		{
			this.sortOnClick = sortOnClick;
		}

		public virtual bool getSortOnClick()
		{
			return sortOnClick;
		}

		public virtual void sort(int sortColumn, bool sortAscending)
		{
		}

		public virtual java.util.Enumeration elements()
		{
			return subfData.elements();
		}

		public virtual java.util.Enumeration selectedElements()
		{
			return new GXSubfileEnumerator(subfData);
		}

		/// <summary>
		/// Before-append and after-append listeners bracket the insertion. The element's reference
		/// is its index. The first row also schedules FirstColumnInitializer on the event thread,
		/// and gridRowsUsed grows only up to the number of grid rows.
		/// </summary>
		public virtual void addElement(GXSubfileElement element)
		{
			createGXGridEvent(4);
			element.setReference(subfData.size());
			subfData.addElement(element);
			if (subfData.size() == 1)
				com.elderen.uifactory.UIFactory.invokeInEventThread(element, new FirstColumnInitializer(this, element));
			if (gridRowsUsed < gridRows)
				gridRowsUsed++;
			createGXGridEvent(2);
		}

		public virtual void addRowVisible(GXSubfileElement element)
		{
		}

		/// <summary>
		/// A data row is on screen when it lies within the visible window; with firstLine 10 and 8
		/// visible rows, rows 10 to 17 qualify.
		/// </summary>
		[JavaFlags(4)]
		public virtual bool isLineVisible(int dataRow)
		{
			return dataRow >= currentDataPoint.firstLine && dataRow < currentDataPoint.firstLine + getVisibleRows();
		}

		public virtual void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public virtual bool isEnabled()
		{
			return p_enabled != 0;
		}

		/// <summary>
		/// Toggles selection of a clicked row-button row, but only if validating a move to that row
		/// kept the same row. The target is firstLine plus the clicked screen row, so a click on
		/// screen row 2 with firstLine 5 aims at data row 7. The cursor moves there only when the
		/// row becomes selected, and the row becomes the new range anchor.
		/// </summary>
		[JavaFlags(4)]
		public virtual void selectWholeRow(int rowClicked)
		{
			GXSubfileBase.ScreenPoint screenPoint = new GXSubfileBase.ScreenPoint(this, rowClicked, 0, currentDataPoint.firstLine, currentDataPoint.firstColumn);
			int dataRow;
			if ((dataRow = screenPoint.getDataPoint().getRow()) < getDataRows())
			{
				GXSubfileElement element = getElementAt(dataRow);
				GXSubfileBase.DataPoint target = new GXSubfileBase.DataPoint(this, currentDataPoint.row - currentScreenPoint.row + rowClicked, currentDataPoint.col, currentDataPoint.firstLine, currentDataPoint.firstColumn);
				GXSubfileBase.DataPoint validPoint = executeIsValid(target);
				bool selected = false;
				if (target.row == validPoint.row)
				{
					element.setSelected(!element.isSelected());
					if (element.isSelected())
					{
						selectionCount++;
						hideEdit();
						selected = true;
					}
					else
						selectionCount += -1;
					paintRow(screenPoint.getRow());
				}
				if (selected)
					changeCurrentCell(validPoint);
				lastSelectedRow = dataRow;
			}
		}

		void resetLastSelectedRow()
		{
			lastSelectedRow = -1;
		}

		/// <summary>
		/// Uses the anchor if it still points at an existing row; otherwise the supplied row
		/// becomes the anchor.
		/// </summary>
		int getSelectFrom(int fromRow)
		{
			if (lastSelectedRow != -1 && lastSelectedRow < getDataRows())
				return lastSelectedRow;
			else
				return fromRow;
		}

		/// <summary>
		/// Shift-click on the row buttons. The anchor is read before selectWholeRow replaces it;
		/// rows from the anchor (or the current row) to the clicked row, both inclusive, are then
		/// selected, so anchor 3 and a click on data row 7 select rows 3 to 7.
		/// </summary>
		[JavaFlags(4)]
		public virtual void selectRange(int rowClicked)
		{
			int previousSelected = lastSelectedRow;
			int toRow = currentDataPoint.row - currentScreenPoint.row + rowClicked;
			if (toRow > getDataRows() - 1)
				toRow = getDataRows() - 1;
			if (toRow == currentDataPoint.row)
				selectWholeRow(rowClicked);
			else
			{
				int fromRow = !(previousSelected != -1 && previousSelected < getDataRows())?currentDataPoint.row:previousSelected;
				selectWholeRow(rowClicked);
				hideEdit();
				GXSubfileBase.DataPoint clickedPoint = new GXSubfileBase.DataPoint(this, currentDataPoint.row - currentScreenPoint.row + rowClicked, 0, currentDataPoint.firstLine, currentDataPoint.firstColumn);
				changeCurrentCell(clickedPoint);
				// If the cursor ends up on the range's start row, there is no range to fill.
				if (fromRow == currentDataPoint.row)
					return;
				if (toRow > fromRow)
				{
					for (int i = fromRow; i <= toRow; i++)
					{
						if (!getElementAt(i).isSelected())
							selectionCount++;
						getElementAt(i).setSelected(true);
					}
				}
				else
				{
					for (int i = fromRow; i >= toRow; i += -1)
					{
						if (!getElementAt(i).isSelected())
							selectionCount++;
						getElementAt(i).setSelected(true);
					}
				}
				repaint();
			}
		}

		/// <summary>
		/// Selects from fromRow to toRow inclusive in either direction, counting only rows that
		/// were not already selected, and makes toRow the new anchor.
		/// </summary>
		public virtual void selectRange(int fromRow, int toRow)
		{
			if (toRow > getDataRows())
				toRow = getDataRows();
			if (toRow > fromRow)
			{
				for (int i = fromRow; i <= toRow; i++)
				{
					if (!getElementAt(i).isSelected())
						selectionCount++;
					getElementAt(i).setSelected(true);
				}
			}
			else
			{
				for (int i = fromRow; i >= toRow; i += -1)
				{
					if (!getElementAt(i).isSelected())
						selectionCount++;
					getElementAt(i).setSelected(true);
				}
			}
			repaint();
			lastSelectedRow = toRow;
		}

		/// <summary>
		/// Clears every row's selection, then the counter and the anchor.
		/// </summary>
		public virtual void deselectAll()
		{
			if (selectionCount == 0)
				return;
			resetLastSelectedRow();
			int rows = getDataRows();
			for (int i = 0; i < rows; i++)
				getElementAt(i).setSelected(false);
			repaint();
			selectionCount = 0;
		}

		/// <summary>
		/// A press in the row-button strip below the title yields a screen row; anywhere else
		/// yields -1, which the click handler treats as a cell click.
		/// </summary>
		[JavaFlags(4)]
		public virtual int rowClick(int col, int row)
		{
			if (col < getLeftBorderSize() && row > titleHeight)
				return gridYToRow(row);
			else
				return -1;
		}

		public virtual bool colClick(int col, int row)
		{
			return col > getLeftBorderSize() && row < titleHeight;
		}

		public virtual GXColumna[] getColumns()
		{
			return columns;
		}

		public virtual GXColumna getColumn(int col)
		{
			return columns[col];
		}

		public virtual GXPanel getPanel()
		{
			return gxparent;
		}

		public virtual void addItemListener(com.elderen.uifactory.IItemListener itemListener)
		{
			this.itemListener = itemListener;
		}

		/// <summary>
		/// The workpanel serves both as the action listener and as the parentWorkpanel that
		/// validation and repaint depend on.
		/// </summary>
		public virtual void addActionListener(GXWorkpanel actionListener)
		{
			parentWorkpanel = actionListener;
			this.actionListener = actionListener;
		}

		public virtual bool isEventSource(object source)
		{
			return source == m_Panel;
		}

		public virtual bool elementsEventSource(object source)
		{
			for (int i = 0; i < rowCells.Length; i++)
				if (rowCells[i].isEventSource(source))
					return true;
			return false;
		}

		public virtual bool isFocusOwner()
		{
			return focusContainer.hasFocus();
		}

		public virtual bool isInsertMode()
		{
			return false;
		}

		/// <summary>
		/// Writes the current editor's value into the current row element, and does nothing when
		/// the cursor is outside the data.
		/// </summary>
		[JavaFlags(4)]
		public virtual void setField()
		{
			if (inValidRow())
				getSelectedElement().setField(currentDataPoint.col, rowCells[currentDataPoint.col].getGXComponent());
		}

		public virtual void cancelSubfileMove()
		{
			subfileMoveCancelled = true;
		}

		[JavaFlags(4)]
		public virtual bool moveCancelled()
		{
			return subfileMoveCancelled;
		}

		[JavaFlags(4)]
		public virtual void resetSubfileMove()
		{
			subfileMoveCancelled = false;
		}

		/// <summary>
		/// Points that fail validChangeCell are ignored. When the column scroll is unchanged,
		/// hideEdit stores the editor value and hides it; when it changes, column edges are
		/// recomputed and the whole grid is repainted after the move. The editor is shown again
		/// only when show is true.
		/// </summary>
		[JavaFlags(4)]
		public virtual void changeCurrentCell(GXSubfileBase.DataPoint nextPoint, bool show)
		{
			if (validChangeCell(nextPoint))
			{
				int previousFirstColumn = currentDataPoint.firstColumn;
				if (nextPoint.firstColumn == previousFirstColumn)
					hideEdit();
				else if (allowsColumnResize)
					recalcColumnsLocation();
				rowCells[currentDataPoint.col].getIComponent().setVisible(false);
				setCurrentPosition(nextPoint);
				if (nextPoint.firstColumn != previousFirstColumn)
					repaint();
				if (show)
					showEdit();
			}
		}

		[JavaFlags(4)]
		public virtual void changeCurrentCell(GXSubfileBase.DataPoint nextPoint)
		{
			changeCurrentCell(nextPoint, true);
		}

		/// <summary>
		/// Unlike the next method, this ignores focus and acceptedFlag, so hideEdit can use it
		/// while acceptedFlag is set.
		/// </summary>
		public virtual bool isCellSelectedAndNoacceptedPlain(int row, int col)
		{
			return currentDataPoint.getRow() == row && currentDataPoint.col == col && !columns[col].isAccepted();
		}

		public virtual bool isCellSelectedAndNoaccepted(int row, int col)
		{
			return isFocusOwner() && !acceptedFlag && currentDataPoint.getRow() == row && currentDataPoint.col == col && !columns[col].isAccepted();
		}

		public virtual bool isCellSelected(int row, int col)
		{
			return isFocusOwner() && currentDataPoint.getRow() == row && currentDataPoint.col == col;
		}

		/// <summary>
		/// Moves up without going above row 0, and scrolls only when the target leaves the top of
		/// the view. Row 12 with firstLine 10 and increment 5 gives row 7 with firstLine 7; row 2
		/// gives row 0 with firstLine 0.
		/// </summary>
		public virtual GXSubfileBase.DataPoint moveUp(int increment)
		{
			int firstLine = currentDataPoint.firstLine;
			if (currentDataPoint.getRow() - increment < firstLine)
				firstLine = java.lang.Math.max(currentDataPoint.getRow() - increment, 0);
			return new GXSubfileBase.DataPoint(this, java.lang.Math.max(0, currentDataPoint.getRow() - increment), currentDataPoint.col, firstLine, currentDataPoint.firstColumn);
		}

		/// <summary>
		/// Adds a line only from the last row and only when adding is allowed; the new line starts
		/// unvalidated and the grid is marked modified.
		/// </summary>
		bool moveDownAddLine(int row)
		{
			if (row == getDataRows() - 1 && canAddLines())
			{
				lastElementInitialized = 0;
				subfileModified = true;
				addNewLine();
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Synchronized, because it may add a line. After a line is added the step becomes 1. The
		/// view scrolls when the new screen row would reach the visible row count and is clamped so
		/// the last page stays full: with 10 visible rows, screen row 9 and firstLine 20, one step
		/// gives firstLine 21. If the clamp turns negative, DataPoint stores 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual GXSubfileBase.DataPoint moveDown(int increment)
		{
			int firstLine = currentDataPoint.firstLine;
			if (moveDownAddLine(currentDataPoint.getRow()))
				increment = 1;
			if (increment + currentScreenPoint.getRow() >= getVisibleRows())
			{
				firstLine += increment;
				if (firstLine + getVisibleRows() > getDataRows())
					firstLine = getDataRows() - getVisibleRows();
			}
			GXSubfileBase.DataPoint nextPoint = new GXSubfileBase.DataPoint(this, java.lang.Math.min(currentDataPoint.getRow() + increment, getDataRows() - 1), currentDataPoint.col, firstLine, currentDataPoint.firstColumn);
			return nextPoint;
		}

		int getCountAccepted()
		{
			int count = 0;
			for (int i = 0; i < columns.Length; i++)
				if (columns[i].isAccepted() && columns[i].getGXVisible() != 0)
					count++;
			return count;
		}

		/// <summary>
		/// The scan stops before column 0, so column 0 is the fallback whatever its state; the same
		/// holds for getLastColumnVisible.
		/// </summary>
		int getLastColumnAccepted()
		{
			for (int i = columns.Length - 1; i > 0; i += -1)
				if (columns[i].isAccepted() && columns[i].getGXVisible() != 0)
					return i;
			return 0;
		}

		int getLastColumnVisible()
		{
			for (int i = columns.Length - 1; i > 0; i += -1)
				if (columns[i].getGXVisible() != 0)
					return i;
			return 0;
		}

		/// <summary>
		/// Counts by scanning the rows, independently of selectionCount.
		/// </summary>
		int getCountSelected()
		{
			int count = 0;
			for (int i = 0; i < subfData.size(); i++)
				if (getElementAt(i).isSelected())
					count++;
			return count;
		}

		/// <summary>
		/// Steps the screen column by increment until an editable cell is found or the row index
		/// leaves the data, scrolling columns at the view edges. Moving right past the last column
		/// validates the row and drops to the next one; moving left past the first column wraps to
		/// the end only when wrap is set. Returns the new point, or the current one when nothing
		/// editable is reachable.
		/// </summary>
		public virtual GXSubfileBase.DataPoint moveHorizontal(int currentScreenRow, int currentScreenCol, int increment, int firstColumn, bool wrap, bool noaccept)
		{
			// Skips hidden columns at the start column in the direction of travel, and falls back
			// to column 0 if that runs off either end.
			while (firstColumn >= 0 && (columns[firstColumn].getGXVisible() == 0 && firstColumn < columns.Length))
				if (increment < 0)
					firstColumn += -1;
				else
					firstColumn++;
			if (firstColumn >= columns.Length || firstColumn < 0)
				firstColumn = 0;
			int dataRow = currentScreenRow + currentScreenPoint.firstLine;
			int screenCol = currentScreenCol;
			int targetFirstLine = currentDataPoint.firstLine;
			int currentFirstColumn = currentDataPoint.firstColumn;
			// With no accepted columns, read-only cells become reachable; otherwise the cursor
			// could find no target at all.
			if (getCountAccepted() == 0)
				noaccept = true;
			int dataColumns = getDataColumns();
			isValidExecuted = false;
			do
			{
				int screenColumns = getScreenColumns(firstColumn);
				// Only a step that leaves the visible screen columns needs scrolling or row
				// changes; inside the view the column index simply moves.
				if (screenCol + increment >= screenColumns || screenCol + increment < 0)
					if (screenCol + increment >= screenColumns)
					{
						int dataCol = screenToDataColumnPre(firstColumn, screenCol);
						int nextDataCol = screenToDataColumnPre(firstColumn + 1, screenCol);
						bool beforeLastAccepted = dataCol + increment <= getLastColumnAccepted();
						bool beforeLastVisible = dataCol + increment <= getLastColumnVisible();
						// Without a horizontal bar the cursor leaves the row once the next column
						// lies past the last accepted one. With a bar it stays only while the next
						// column is at or before the last visible one and either noaccept is set
						// or it is at or before the last accepted one.
						bool canStayInRow = (beforeLastVisible && noaccept) || beforeLastAccepted;
						bool goToNextRow = !((horizontalScrollShown || beforeLastAccepted) && (!horizontalScrollShown || beforeLastVisible) && canStayInRow);
						if (goToNextRow)
						{
							// Without wrap, on the last row with no room for new lines, the move
							// stops here.
							if (!wrap && currentDataPoint.row == getDataRows() - 1 && !canAddLines())
							{
								break;
							}
							GXSubfileElement element = getCurrentElement();
							lastDataPoint = currentDataPoint;
							if (lastElement != null)
							{
								// Validates the row being left: every column from the cursor
								// onward that differs from the snapshot, or has not yet been
								// validated, gets its focus event. A cancellation returns a point
								// on that column, and each validated column is copied into the
								// snapshot so it is not checked again.
								for (int col = lastDataPoint.getCol(); col < columns.Length; col++)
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
											return new GXSubfileBase.DataPoint(this, currentDataPoint.row, col, currentDataPoint.getFirstLine(), currentDataPoint.getFirstColumn());
										if (lastElementInitialized <= col)
											lastElementInitialized++;
										lastElement.setField(col, element);
										if (changed)
											element.setUserModified(true);
									}
								}
							}
							// The next row starts at the first visible column, at screen column 0.
							screenCol = 0;
							firstColumn = 0;
							for (; firstColumn < columns.Length && columns[firstColumn].getGXVisible() == 0; firstColumn++)
							{
							}
							// Moving down may add a line through moveDown; the row being left is
							// flagged as just inserted before that.
							if (canMoveDownAutomatically())
							{
								((GXSubfileElement) subfData.elementAt(lastDataPoint.getRow())).setJustInserted();
								GXSubfileBase.DataPoint downPoint = moveDown(1);
								targetFirstLine = downPoint.firstLine;
								currentFirstColumn = downPoint.firstColumn;
								dataRow = downPoint.getRow();
							}
						}
						else
						{
							// Once past the last accepted column, read-only columns also count as
							// targets, so the cursor can scroll to them.
							if (!beforeLastAccepted)
								noaccept = true;
							// rightColumn is the leftmost start column that still shows
							// nextDataCol. If it equals the current start column and everything
							// from there fits, scrolling cannot help, so the cursor drops to the
							// next row's first accepted column when allowed, and the search ends.
							int rightColumn = getFirstVisibleColumnRight(nextDataCol, noaccept);
							if (rightColumn == firstColumn && fitsAllFrom(currentFirstColumn))
							{
								if (canMoveDownAutomatically())
								{
									((GXSubfileElement) subfData.elementAt(lastDataPoint.getRow())).setJustInserted();
									GXSubfileBase.DataPoint downPoint = moveDown(1);
									targetFirstLine = downPoint.firstLine;
									currentFirstColumn = downPoint.firstColumn;
									dataRow = downPoint.getRow();
									screenCol = getFirstAcceptedColumn();
								}
								break;
							}
							// Scrolls by at least one column, so the loop always progresses.
							if (rightColumn <= firstColumn)
								rightColumn = firstColumn + 1;
							// Recomputes the screen column so the cursor lands on the column that
							// was next. For example, five columns fitting from start column 0 and
							// a new start of 2 give screen column 3.
							screenCol = getScreenColumns(firstColumn) - (rightColumn - firstColumn);
							firstColumn = rightColumn;
							// Pulls the screen column back while it would map past the last data
							// column.
							for (; screenToDataColumnPre(firstColumn, screenCol) >= dataColumns; screenCol += -1)
							{
							}
						}
					}
					else
					{
						// At the first visible column, a left move either stops (without wrap) or
						// jumps to the view that ends at the last column, on its last screen
						// column; otherwise the view scrolls left by one.
						int firstVisible = getFirstVisibleColumn();
						if (firstColumn <= firstVisible)
						{
							if (!wrap)
							{
								break;
							}
							firstColumn = getFirstVisibleColumnRight(dataColumns - 1, noaccept);
							screenCol = screenColumns - 1;
							for (; screenToDataColumnPre(firstColumn, screenCol) >= dataColumns; screenCol += -1)
							{
							}
						}
						else
							firstColumn += -1;
					}
				else
					screenCol += increment;
			}
			while (!canEditInRowCol(dataRow, screenCol, firstColumn, noaccept) && (dataRow < getDataRows() && dataRow >= 0));
			if (canEditInRowCol(dataRow, screenCol, firstColumn, noaccept))
			{
				// Hidden columns are changed only when the chosen start column differs from the
				// original one.
				if (firstColumn != currentFirstColumn)
					setColumnsVisibleLeft(firstColumn);
				return new GXSubfileBase.ScreenPoint(this, dataRow - targetFirstLine, screenCol, targetFirstLine, firstColumn).getDataPoint();
			}
			else
			{
				// No editable cell was found, so the current position is returned and the caller
				// does not move.
				return new GXSubfileBase.ScreenPoint(this, currentScreenRow, currentScreenCol, currentDataPoint.firstLine, currentDataPoint.firstColumn).getDataPoint();
			}
		}

		public virtual GXSubfileBase.DataPoint moveLeft(bool wrap, bool noaccept)
		{
			return moveHorizontal(currentScreenPoint.getRow(), currentScreenPoint.col, -1, currentDataPoint.firstColumn, wrap, noaccept);
		}

		public virtual GXSubfileBase.DataPoint moveRight(bool wrap, bool noaccept)
		{
			return moveHorizontal(currentScreenPoint.getRow(), currentScreenPoint.col, 1, currentDataPoint.firstColumn, wrap, noaccept);
		}

		public virtual GXSubfileBase.DataPoint moveTop()
		{
			return new GXSubfileBase.DataPoint(this, 0, currentDataPoint.col, 0, currentDataPoint.firstColumn);
		}

		/// <summary>
		/// The last row, with the view scrolled so that row is on the last screen line: 25 rows and
		/// 10 visible rows give row 24 with firstLine 15. A negative firstLine is stored as 0 by
		/// DataPoint.
		/// </summary>
		public virtual GXSubfileBase.DataPoint moveBottom()
		{
			return new GXSubfileBase.DataPoint(this, getDataRows() - 1, currentDataPoint.col, getDataRows() - rowsVisible, currentDataPoint.firstColumn);
		}

		/// <summary>
		/// Returns columns.Length when no column is accepted.
		/// </summary>
		int getFirstAcceptedColumn()
		{
			int col = 0;
			for (; col < columns.Length; col++)
				if (columns[col].isAccepted())
				{
					break;
				}
			return col;
		}

		int getFirstVisibleColumn()
		{
			int col = 0;
			for (; col < columns.Length; col++)
				if (columns[col].getGXVisible() != 0)
				{
					break;
				}
			return col;
		}

		[JavaFlags(4)]
		public virtual void editFocusLost()
		{
			if (rowCells[currentDataPoint.col].getGXComponent() is GXEdit)
				((GXEdit) rowCells[currentDataPoint.col].getGXComponent()).onFocusLost();
		}

		/// <summary>
		/// True only when FIELD_EXIT is 1 or 4, FIELD_EXIT_GRID is on, and either the cursor is on
		/// the last cell or no column is accepted.
		/// </summary>
		bool exitAsFoxpro()
		{
			return !(com.elderen.uifactory.UIFactory.getClientPreferences().getFIELD_EXIT() != 1 && com.elderen.uifactory.UIFactory.getClientPreferences().getFIELD_EXIT() != 4 || (!com.elderen.uifactory.UIFactory.getClientPreferences().getFIELD_EXIT_GRID() || (currentDataPoint.getRow() != getDataRows() - 1 || currentDataPoint.getCol() != getDataColumns() - 1) && getCountAccepted() != 0));
		}

		[JavaFlags(4)]
		public virtual void setSelectRange(bool doSelectRange)
		{
			selectRangeRequested = doSelectRange;
		}

		[JavaFlags(4)]
		public virtual bool doSelectRange()
		{
			return selectRangeRequested;
		}

		[JavaFlags(4)]
		public virtual void setDeselectAll(bool doDeselectAll)
		{
			deselectAllRequested = doDeselectAll;
			resetLastSelectedRow();
		}

		[JavaFlags(4)]
		public virtual bool doDeselectAll()
		{
			return deselectAllRequested;
		}

		public virtual GXSubfileElement getElementAt(int idx)
		{
			return (GXSubfileElement) subfData.elementAt(idx);
		}

		/// <summary>
		/// Returns the element under the cursor, not a selected row, or null when the cursor is
		/// outside the data.
		/// </summary>
		public virtual GXSubfileElement getSelectedElement()
		{
			if (currentDataPoint.getRow() >= subfData.size() || currentDataPoint.getRow() < 0)
				return null;
			else
				return getElementAt(currentDataPoint.getRow());
		}

		/// <summary>
		/// Nothing is painted until addActionListener has supplied a workpanel, or after that
		/// workpanel is disposed.
		/// </summary>
		public virtual void repaint()
		{
			if (parentWorkpanel != null && !com.elderen.uifactory.UIFactory.isDisposed(parentWorkpanel.getIPanel()))
				m_Panel.paint();
		}

		public virtual void paintColumn(int column)
		{
			m_Panel.paintClipped(getColumnBounds(column));
		}

		public virtual void paintButtonColumn()
		{
			java.awt.Rectangle bounds = new java.awt.Rectangle(0, getTopBorderSize(), getLeftBorderSize(), getRowHeight() * getVisibleRows());
			m_Panel.paintClipped(bounds);
		}

		public virtual void paintTitle(int column)
		{
			m_Panel.paintClipped(getTitleBounds(column));
		}

		/// <summary>
		/// Called when column `from` changes GX visibility. A column hidden at or left of the start
		/// column only needs the flag and the bar updated. Otherwise the start column is adjusted
		/// (moved past a hidden start column, or reset when out of range), the columns are re-laid
		/// out, and the area from that column rightwards is repainted.
		/// </summary>
		public virtual void showDeletedColumn(int from)
		{
			if (currentDataPoint.col >= from)
				hideEdit();
			int firstColumn = currentDataPoint.firstColumn;
			if (columns[from].getGXVisible() == 0)
			{
				if (firstColumn < columns.Length)
				{
					if (from <= firstColumn)
					{
						columns[from].setVisible(false);
						setHorizontalScrollValues();
						repaint();
						return;
					}
				}
				else
				{
					firstColumn = from;
					setCurrentValue(new GXSubfileBase.DataPoint(this, currentDataPoint.row, currentDataPoint.col, currentDataPoint.firstLine, firstColumn));
				}
			}
			else
			{
				if (from == firstColumn)
				{
					for (; firstColumn < columns.Length && !columns[firstColumn].isShowing(); firstColumn++)
					{
					}
					if (firstColumn < columns.Length)
						currentDataPoint.firstColumn = firstColumn;
				}
				else if (firstColumn >= columns.Length)
					firstColumn = from;
				setCurrentValue(new GXSubfileBase.DataPoint(this, currentDataPoint.row, currentDataPoint.col, currentDataPoint.firstLine, firstColumn));
			}
			setColumnsVisibleLeft(firstColumn);
			setWidthToCols();
			int left = getWidthToCol(from);
			java.awt.Rectangle bounds = new java.awt.Rectangle(left, topMargin, m_Panel.getWidth() - left, topMargin + titleHeight + getRowHeight() * getVisibleRows());
			m_Panel.paintClipped(bounds);
			setHorizontalScrollValues();
		}

		public virtual java.awt.Rectangle getColumnBounds(int col)
		{
			return new java.awt.Rectangle(getWidthToCol(col), topMargin, columns[col].getInternalWidth(), titleHeight + getRowHeight() * getVisibleRows());
		}

		public virtual java.awt.Rectangle getTitleBounds(int col)
		{
			return new java.awt.Rectangle(getWidthToCol(col), topMargin, columns[col].getInternalWidth(), titleHeight);
		}

		/// <summary>
		/// Rows start one pixel below the title, so with a 20-pixel title row 2's button starts at
		/// 21 + 2 * rowHeight.
		/// </summary>
		public virtual java.awt.Rectangle getBorderButtonBounds(int row)
		{
			return new java.awt.Rectangle(0, getTopBorderSize() + row * getRowHeight(), getLeftBorderSize(), getRowHeight());
		}

		public virtual java.awt.Rectangle getCellBounds(GXSubfileBase.ScreenPoint point)
		{
			return new java.awt.Rectangle(getWidthToCol(point.getDataPoint().col), getTopBorderSize() + point.getRow() * getRowHeight(), columnWidth(point.getDataPoint().col), getRowHeight());
		}

		public virtual void unpaintBorder(GXSubfileBase.ScreenPoint point)
		{
			m_Panel.paintClipped(getCellBounds(point));
		}

		public virtual void paintBorder(GXSubfileBase.ScreenPoint point)
		{
			m_Panel.paintClipped(getCellBounds(point));
		}

		public virtual void paintRow(int row)
		{
			java.awt.Rectangle bounds = new java.awt.Rectangle(0, topMargin + titleHeight + row * getRowHeight(), m_Panel.getWidth(), getRowHeight());
			m_Panel.paintClipped(bounds);
		}

		[JavaFlags(4)]
		public virtual int getDataRows()
		{
			return subfData.size();
		}

		public virtual int getCurrentLine()
		{
			return currentDataPoint.getRow() + 1;
		}

		public virtual void setCurrentLine(int currentLine)
		{
			if (currentLine < 1)
				currentLine = 1;
			if (currentLine > getDataRows())
				currentLine = getDataRows();
			int firstLine = currentLine - 1;
			if (firstLine + getScreenRows() > getDataRows())
			{
				firstLine = getDataRows() - getScreenRows();
				if (firstLine < 0)
					firstLine = 0;
			}
			deselectAll();
			requestFocus();
			hideEdit();
			setCurrentPosition(new GXSubfileBase.DataPoint(this, currentLine - 1, currentDataPoint.col, firstLine, currentDataPoint.firstColumn));
			showEdit();
			if (wkp != null)
			{
				lastRow = currentDataPoint.row;
				wkp.eventLevelContext();
				wkp.itemEventDispatch(m_Panel);
			}
			repaint();
		}

		public virtual int getSize()
		{
			return subfData.size();
		}

		int getFilledScreenRows()
		{
			return gridRowsUsed;
		}

		int getGXVisibleDataColumns()
		{
			int count = 0;
			for (int i = columns.Length - 1; i >= 0; i += -1)
				if (columns[i].getGXVisible() != 0)
					count++;
			return count;
		}

		[JavaFlags(4)]
		public virtual int getDataColumns()
		{
			return columns.Length;
		}

		[JavaFlags(4)]
		public virtual com.elderen.uifactory.IComponent currentEditIComponent()
		{
			return rowCells[currentDataPoint.col].getIComponent();
		}

		public virtual int gridYToRow(int screenY)
		{
			return Utilities.floatToInt((float) (screenY - getTopBorderSize()) / (float) getRowHeight());
		}

		/// <summary>
		/// Counts visible columns whose right edge lies left of x, then clamps to the last index.
		/// With a 20-pixel strip and 100-pixel columns, x = 150 passes the edge at 121 and stops at
		/// 222, giving screen column 1.
		/// </summary>
		public virtual int gridXToCol(int screenX)
		{
			int screenCol = 0;
			int right = getLeftBorderSize();
			for (int i = 0; i < columns.Length; i++)
				if (columns[i].isVisible())
				{
					right += columns[i].getInternalWidth() + 1;
					if (right >= screenX)
					{
						break;
					}
					screenCol++;
				}
			return screenCol <= columns.Length - 1?screenCol:columns.Length - 1;
		}

		/// <summary>
		/// Moves to the clicked cell after validation; returns true only when validation kept the
		/// exact point.
		/// </summary>
		[JavaFlags(4)]
		public virtual bool calcGridCell(int x, int y)
		{
			GXSubfileBase.ScreenPoint screenPoint = new GXSubfileBase.ScreenPoint(this, gridYToRow(y), gridXToCol(x), currentScreenPoint.firstLine, currentScreenPoint.firstColumn);
			if (validChangeCell(screenPoint.getDataPoint()))
			{
				GXSubfileBase.DataPoint validPoint = executeIsValid(screenPoint.getDataPoint());
				hideEdit();
				setCurrentPosition(validPoint);
				return validPoint.equals(screenPoint.getDataPoint());
			}
			else
				return false;
		}

		/// <summary>
		/// Only updates the three points; scrolling and painting are left to setCurrentPosition.
		/// </summary>
		[JavaFlags(4)]
		public virtual void setCurrentValue(GXSubfileBase.DataPoint dPoint)
		{
			lastDataPoint = currentDataPoint;
			currentDataPoint = dPoint;
			currentScreenPoint = dPoint.getScreenPoint();
		}

		public virtual bool isTracking()
		{
			return track;
		}

		[JavaFlags(4)]
		public virtual void setScrollBarValues()
		{
			setScrollBarValues(false);
		}

		/// <summary>
		/// While the loader has not reached its end, the range is padded ten rows past the loaded
		/// count, so 40 loaded rows give a maximum of 50.
		/// </summary>
		[JavaFlags(4)]
		public virtual void setScrollBarValues(bool createNewLine)
		{
			int rows = getDataRows();
			if (rows <= getScreenRows())
				vbarVert.setEnabled(false);
			else
			{
				vbarVert.setEnabled(true);
				if (vbarVert.getValue() != currentDataPoint.getRow())
					isManualScrolling = true;
				if (createNewLine)
					vbarVert.setValues(currentDataPoint.getRow(), getScreenRows(), 0, !loaderEof()?rows + 10:rows, true);
				else
					vbarVert.setValues(currentDataPoint.getRow(), getScreenRows(), 0, !loaderEof()?rows + 10:rows, false);
			}
		}

		public virtual void setConditionalColor(GUIObject comp, GXSubfileElement e)
		{
			getFlow().setConditionalColor(comp, e);
		}

		public virtual int getDataRow(int row)
		{
			if (row < 0)
				return -1;
			else
				return currentDataPoint.firstLine + row;
		}

		/// <summary>
		/// Puts the row at the bottom of the view when it lies past the first page, so with 10
		/// visible rows row 25 gets firstLine 16; the column scroll is reset to 0.
		/// </summary>
		public virtual void setFocus(int row, int col)
		{
			if (!setFocusAllowed)
				return;
			int firstLine = row < getVisibleRows()?0:row - getVisibleRows() + 1;
			setCurrentPosition(new GXSubfileBase.DataPoint(this, row, col, firstLine, 0));
			showEdit();
		}

		/// <summary>
		/// Moves one step at a time with noaccept, so read-only columns between here and the target
		/// are crossed.
		/// </summary>
		public virtual void moveToColumn(int column)
		{
			while (currentDataPoint.col != column)
				changeCurrentCell(moveHorizontal(currentScreenPoint.getRow(), currentScreenPoint.col, currentDataPoint.col <= column?1:-1, currentDataPoint.firstColumn, false, true));
		}

		public virtual void setFocus(GXColumna column)
		{
			if (!setFocusAllowed)
				return;
			// Columns that are hidden only by scrolling are brought on screen first; columns with
			// GX visibility off are ignored.
			if (inValidRow() && column.getGXVisible() != 0)
			{
				if (!column.isVisible())
					moveToColumn(column.getColumnNumber());
				setCurrentPosition(new GXSubfileBase.DataPoint(this, currentDataPoint.getRow(), column.getColumnNumber(), currentDataPoint.firstLine, currentDataPoint.firstColumn));
				showEdit();
			}
		}

		/// <summary>
		/// Stores the editor value into the row, hides the editor, then repaints the cell border
		/// for read-only cells and check boxes or lets the control repaint its parent. Skipped
		/// during a variable refresh.
		/// </summary>
		[JavaFlags(4)]
		public virtual void hideEdit()
		{
			if (inRefreshWhileVariablesChange)
				return;
			hidingEdit = true;
			acceptedFlag = true;
			if (isCursorVisible)
			{
				isCursorVisible = false;
				if (inValidRow())
					getSelectedElement().setField(currentDataPoint.col, rowCells[currentDataPoint.col].getGXComponent());
				rowCells[currentDataPoint.col].getIComponent().setVisible(false);
				rowCells[currentDataPoint.col].getIComponent().setVisible(false);
				if (isCellSelectedAndNoacceptedPlain(currentDataPoint.getRow(), currentDataPoint.col) || rowCells[currentDataPoint.col].getGXComponent() is GXCheckBox)
					unpaintBorder(currentScreenPoint);
				else
					((com.elderen.uifactory.ISubfileControl) rowCells[currentDataPoint.col].getIComponent()).parentUpdate();
			}
			acceptedFlag = false;
			hidingEdit = false;
		}

		public virtual bool isHidingEdit()
		{
			return hidingEdit;
		}

		[JavaFlags(4)]
		public virtual bool inValidRow()
		{
			return currentDataPoint.getRow() >= 0 && currentDataPoint.getRow() < subfData.size();
		}

		/// <summary>
		/// Accepted cells get their editor moved to the cell: the panel-relative column left plus
		/// one and the row top plus one, with check boxes centred, so a 14-pixel box in a 60-pixel
		/// column moves right by 23. Read-only cells only get panel focus and a border. wkp must
		/// already be set, because the cursor shape is taken from it.
		/// </summary>
		[JavaFlags(4)]
		public virtual void setEditVisible()
		{
			if (!isVisible())
				return;
			isCursorVisible = true;
			if (columns[currentDataPoint.col].isAccepted())
			{
				setColumnsVisibleLeft(currentDataPoint.getFirstColumn());
				int left = gxparent.getComponentLeft(m_Panel) + getWidthToCol(currentDataPoint.col);
				int top = gxparent.getComponentTop(m_Panel) + getTopBorderSize() + currentScreenPoint.getRow() * getRowHeight();
				left++;
				top++;
				if (rowCells[currentDataPoint.col].getGXComponent() is GXCheckBox)
				{
					GXCheckBox checkBox = (GXCheckBox) rowCells[currentDataPoint.col].getGXComponent();
					left += (columns[currentDataPoint.col].getInternalWidth() - checkBox.getRealWidth()) / 2;
					top += (getRowHeight() - checkBox.getRealHeight()) / 2;
				}
				gxparent.setLocation(currentEditIComponent(), left, top);
				currentEditIComponent().setLocation(left, top);
				setConditionalColor(rowCells[currentDataPoint.col], getCurrentElementNoSet());
				currentEditIComponent().setVisible(true);
				if (rowCells[currentDataPoint.col].getGXComponent() is GXCheckBox)
					paintBorder(currentScreenPoint);
			}
			else
			{
				if (settingColEnabled)
					return;
				if (m_Panel.canGetFocusVisible())
					m_Panel.requestFocus();
				focusContainer.setSubfileFocus(true);
				paintBorder(currentScreenPoint);
			}
			wkp.setGXCursor(rowCells[currentDataPoint.col].getGXComponent().getGXCursor());
			onLineActivate();
			paintButtonColumn();
		}

		public virtual void setWorkpanel(GXWorkpanel w)
		{
			wkp = w;
		}

		/// <summary>
		/// Fires item-state-changed only when the row differs from the last one reported, and marks
		/// the workpanel as being in line activation first.
		/// </summary>
		void onLineActivate()
		{
			if (lastRow != currentDataPoint.row && itemListener != null)
			{
				lastRow = currentDataPoint.row;
				wkp.InOnlineActivate = true;
				itemListener.itemStateChanged(com.elderen.uifactory.UIFactory.getItemEvent(m_Panel));
			}
		}

		/// <summary>
		/// The row's value is loaded into the editor before the focus checks, so the editor holds
		/// current data even when it cannot be shown.
		/// </summary>
		[JavaFlags(4)]
		public virtual void showEdit()
		{
			if (inRefreshWhileVariablesChange || mouseMoveEnabled)
				return;
			if (inValidRow())
				getSelectedElement().setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
			if (!setFocusAllowed)
				return;
			if (!m_Panel.canGetFocus())
				return;
			setEditVisible();
			if (columns[currentDataPoint.col].isAccepted())
			{
				currentEditIComponent().requestFocus();
				focusContainer.setComponentFocus(true);
			}
		}

		/// <summary>
		/// Only the current row applies the column's accept flag; cells in other rows count as
		/// accepting.
		/// </summary>
		public virtual bool canEditInRowCol(int row, int col, int firstColumn, bool noaccept)
		{
			int dataCol = screenToDataColumnPre(firstColumn, col);
			bool accepted = true;
			if (row != currentDataPoint.row)
				accepted = true;
			else
				accepted = columns[dataCol].isAccepted();
			return validChangeCell(new GXSubfileBase.DataPoint(this, row, dataCol, currentDataPoint.firstLine, firstColumn)) && (noaccept || accepted);
		}

		/// <summary>
		/// The point must lie inside the data and on a column whose GX visibility is on.
		/// </summary>
		public virtual bool validChangeCell(GXSubfileBase.DataPoint dPoint)
		{
			return dPoint.getRow() < getDataRows() && dPoint.col < getDataColumns() && dPoint.getRow() >= 0 && dPoint.col >= 0 && columns[dPoint.col].getGXVisible() != 0;
		}

		public virtual int getTopBorderSize()
		{
			return titleHeight + 1;
		}

		/// <summary>
		/// 20 pixels for the row-button strip when the line selector is 1, otherwise 0.
		/// </summary>
		public virtual int getLeftBorderSize()
		{
			return getLineSelector() != 1?0:20;
		}

		/// <summary>
		/// The horizontal bar takes the place of one grid row.
		/// </summary>
		public virtual int getVisibleRows()
		{
			return gridRows - (!hasHorizontalScroll()?0:1);
		}

		[JavaFlags(4)]
		public virtual int getScreenRows()
		{
			return getVisibleRows();
		}

		public virtual int getRowHeight()
		{
			return rowHeight;
		}

		int getColumnAreaWidth()
		{
			return getWidth() - getLeftBorderSize();
		}

		/// <summary>
		/// Checked during init, before the panel exists: it uses the stored width and each column's
		/// raw width plus one, and under SWT each test also adds the left strip. Returns true when
		/// fewer columns fit than have GX visibility on.
		/// </summary>
		bool hasHorizontalScrollStatic()
		{
			int count = 0;
			int areaWidth = width - getLeftBorderSize();
			int usedWidth = 0;
			for (int col = currentDataPoint.firstColumn; col < columns.Length; col++)
			{
				int colWidth = columns[col].getWidth() + 1;
				int needed = usedWidth + colWidth;
				if (com.elderen.uifactory.UIFactory.isSWT())
					needed += getLeftBorderSize();
				if (columns[col].isVisible())
				{
					if (needed <= areaWidth)
					{
						count++;
						usedWidth += colWidth;
					}
				}
			}
			return count < getGXVisibleDataColumns();
		}

		bool hasHorizontalScroll()
		{
			// Needs a bar whenever fewer columns fit from the first column than are visible.
			return getScreenColumns(currentDataPoint.firstColumn) != getGXVisibleDataColumns();
		}

		/// <summary>
		/// Counts visible columns from firstColumn that fit the area; a wide column that does not
		/// fit is skipped, but narrower ones after it can still count. With 300 pixels and widths
		/// 101, 201, 51, the result is 2.
		/// </summary>
		[JavaFlags(4)]
		public virtual int getScreenColumns(int firstColumn)
		{
			int count = 0;
			int areaWidth = getColumnAreaWidth();
			int usedWidth = 0;
			for (int col = firstColumn; col < columns.Length; col++)
			{
				int colWidth = columnWidth(col);
				if (columns[col].isVisible() && usedWidth + colWidth <= areaWidth)
				{
					count++;
					usedWidth += colWidth;
				}
			}
			return count;
		}

		/// <summary>
		/// Every column's width is added to the running total, visible or not, but only a visible
		/// column can make it return 1; for example, widths 101 and 201 in 300 pixels return 1 at
		/// the second column.
		/// </summary>
		public virtual int needsHorizontalBar()
		{
			int areaWidth = getColumnAreaWidth();
			int usedWidth = 0;
			for (int col = 0; col < columns.Length; col++)
			{
				int colWidth = columnWidth(col);
				if (columns[col].isVisible() && usedWidth + colWidth > areaWidth)
					return 1;
				else
				{
					usedWidth += colWidth;
				}
			}
			return 0;
		}

		/// <summary>
		/// Makes col the leftmost shown column: it steps back to a column with GX visibility on (or
		/// forward if none lies left), hides everything before it, and shows columns while the used
		/// width stays under the area. The last shown column may be cut off: with 300 pixels and
		/// 101-pixel columns, three columns show.
		/// </summary>
		[JavaFlags(4)]
		public virtual void setColumnsVisibleLeft(int col)
		{
			setWidthToCols();
			for (; col >= 0 && columns[col].getGXVisible() == 0; col += -1)
			{
			}
			if (col < 0)
				do
				{
					col++;
				}
				while (col < columns.Length && columns[col].getGXVisible() == 0);
			if (col == columns.Length)
				return;
			for (int i = 0; i < col; i++)
				columns[i].setVisible(false);
			int areaWidth = getColumnAreaWidth();
			int usedWidth = 0;
			for (int i = col; i < columns.Length; i++)
				if (usedWidth >= areaWidth)
					columns[i].setVisible(false);
				else if (columns[i].getGXVisible() != 0)
				{
					usedWidth += columnWidth(i);
					columns[i].setVisible(true);
				}
			setWidthToCols();
		}

		/// <summary>
		/// True when every column with GX visibility on, from col onwards, fits the area.
		/// </summary>
		[JavaFlags(4)]
		public virtual bool fitsAllFrom(int col)
		{
			int remaining = getColumnAreaWidth();
			for (int i = col; i < columns.Length; i++)
				if (columns[i].getGXVisible() != 0)
					remaining -= columnWidth(i);
			return remaining >= 0;
		}

		/// <summary>
		/// Finds the leftmost start column from which column col is still fully shown, after taking
		/// out the width of always-show columns left of col. With 300 pixels and 101-pixel columns,
		/// col 4 gives 3.
		/// </summary>
		[JavaFlags(4)]
		public virtual int getFirstVisibleColumnRight(int col, bool noaccept)
		{
			int alwaysShowWidth = 0;
			for (int i = 0; i < col; i++)
				if (columns[i].getAlwaysShow())
					alwaysShowWidth += columns[i].getWidth();
			int areaWidth = getColumnAreaWidth() - alwaysShowWidth;
			int firstCol = col;
			int usedWidth = 0;
			int colWidth = 0;
			for (int i = col; i >= 0; i += -1)
			{
				colWidth = columnWidth(i);
				if (columns[i].getGXVisible() != 0)
				{
					if (usedWidth + colWidth > areaWidth)
					{
						break;
					}
					firstCol = i;
					usedWidth += colWidth;
				}
			}
			return firstCol;
		}

		void setColumnsVisibleRight(int col)
		{
			for (; col < columns.Length && columns[col].getGXVisible() == 0; col++)
			{
			}
			if (col == columns.Length)
				for (; col >= 0 && columns[col].getGXVisible() == 0; col += -1)
				{
				}
			if (col < 0)
				return;
			for (int i = col; i < columns.Length; i++)
				columns[i].setVisible(false);
			int areaWidth = getWidth() - getLeftBorderSize() - getScrollbarSize(1);
			int usedWidth = 0;
			for (int i = col; i >= 0; i += -1)
				if (usedWidth + columnWidth(i) > areaWidth && columns[i].getGXVisible() != 0)
				{
					columns[i].setVisible(true);
					usedWidth += columnWidth(i);
				}
				else
					columns[i].setVisible(false);
		}

		[JavaFlags(4)]
		public virtual void setVisibleColumns()
		{
			setColumnsVisibleLeft(0);
		}

		public virtual int getAllColumnsWidth()
		{
			return getWidthToCol(columns.Length);
		}

		/// <summary>
		/// Sums the widths plus grid lines of showing columns before col, after the left strip;
		/// with a 20-pixel strip and 100-pixel columns, column 2 starts at 222.
		/// </summary>
		public virtual int getWidthToCol(int col)
		{
			int left = getLeftBorderSize();
			for (int i = 0; i < col; i++)
				if (columns[i].isShowing())
					left += columnWidth(i);
			return left;
		}

		/// <summary>
		/// The internal width plus one pixel for the grid line.
		/// </summary>
		public virtual int columnWidth(int col)
		{
			return columns[col].getInternalWidth() + 1;
		}

		public virtual void setBorderStyle(int value)
		{
			p_borderStyle = value;
		}

		public virtual int getBorderStyle()
		{
			return p_borderStyle;
		}

		public virtual void setEnabled(bool enabled)
		{
		}

		/// <summary>
		/// Also sets every column's accept flag, so disabling the grid makes all cells read-only.
		/// </summary>
		public virtual void setEnabled(int active)
		{
			p_enabled = active;
			for (short i = 0; i < columns.Length; i++)
			{
				GXColumna column = columns[i];
				column.setAccept(active != 0);
			}
		}

		public virtual sbyte getEnabled()
		{
			return (sbyte) p_enabled;
		}

		/// <summary>
		/// The font setters store the value and pass it to each column.
		/// </summary>
		public virtual void setFontBold(int value)
		{
			p_fontBold = value;
			for (short i = 0; i < columns.Length; i++)
				columns[i].setFontBold(value);
		}

		public virtual sbyte getFontBold()
		{
			return (sbyte) p_fontBold;
		}

		public virtual void setFontItalic(int value)
		{
			p_fontItalic = value;
			for (short i = 0; i < columns.Length; i++)
				columns[i].setFontItalic(value);
		}

		public virtual sbyte getFontItalic()
		{
			return (sbyte) p_fontItalic;
		}

		public virtual void setFontName(string value)
		{
			p_fontName = value;
			for (short i = 0; i < columns.Length; i++)
				columns[i].setFontName(value);
		}

		public virtual string getFontName()
		{
			return p_fontName;
		}

		public virtual void setFontSize(int value)
		{
			p_fontSize = value;
			for (short i = 0; i < columns.Length; i++)
				columns[i].setFontSize(value);
		}

		public virtual int getFontSize()
		{
			return p_fontSize;
		}

		public virtual void setFontStrikethru(int value)
		{
			p_fontStrikethru = value;
			for (short i = 0; i < columns.Length; i++)
				columns[i].setFontStrikethru(value);
		}

		public virtual sbyte getFontStrikethru()
		{
			return (sbyte) p_fontStrikethru;
		}

		public virtual void setFontUnderline(int value)
		{
			p_fontUnderline = value;
			for (short i = 0; i < columns.Length; i++)
				columns[i].setFontUnderline(value);
		}

		public virtual sbyte getFontUnderline()
		{
			return (sbyte) p_fontUnderline;
		}

		/// <summary>
		/// The row count is truncated, so 200 pixels with 18-pixel rows gives 11 rows.
		/// </summary>
		public virtual void setHeight(int height)
		{
			gxparent.setComponentHeight(m_Panel, height);
			gridRows = height / rowHeight;
			rowsVisible = gridRows;
			if (vbarVert != null)
				gxparent.setComponentHeight(vbarVert, height);
		}

		public virtual int getHeight()
		{
			return gxparent.getComponentHeight(m_Panel);
		}

		/// <summary>
		/// The editor is hidden before the move and shown after it, so it follows the grid.
		/// </summary>
		public virtual void setLeft(int left)
		{
			hideEdit();
			gxparent.setComponentLeft(m_Panel, left);
			if (vbarVert != null)
				gxparent.setComponentLeft(vbarVert, left + getWidth());
			if (vbarHori != null)
				gxparent.setComponentLeft(vbarHori, left);
			showEdit();
		}

		public virtual int getLeft()
		{
			return gxparent.getComponentLeft(m_Panel);
		}

		public virtual void setTop(int top)
		{
			hideEdit();
			gxparent.setComponentTop(m_Panel, top);
			if (vbarVert != null)
				gxparent.setComponentTop(vbarVert, top);
			showEdit();
		}

		public virtual int getTop()
		{
			return gxparent.getComponentTop(m_Panel);
		}

		/// <summary>
		/// Stores the width, moves the vertical bar, lets updateHorizontalScroll add or remove the
		/// horizontal bar, and restores each column's width against the new area.
		/// </summary>
		public virtual void setWidth(int width)
		{
			this.width = width;
			gxparent.setComponentWidth(m_Panel, width);
			if (vbarVert != null)
				gxparent.setComponentLeft(vbarVert, getLeft() + width);
			updateHorizontalScroll();
			if (vbarHori != null)
				gxparent.setComponentWidth(vbarHori, width + getScrollbarSize(1));
			for (int i = 0; i < columns.Length; i++)
			{
				columns[i].setOriginalWidth(width);
				columns[i].restoreWidth(width - getLeftBorderSize());
			}
			m_Panel.validate();
			repaint();
		}

		public virtual int getWidth()
		{
			if (inStartup)
				return width;
			else
				return gxparent.getComponentWidth(m_Panel);
		}

		public virtual void setLineSelector(int value)
		{
			p_lineSelector = value;
			repaint();
		}

		public virtual sbyte getLineSelector()
		{
			return (sbyte) p_lineSelector;
		}

		public virtual void setRedraw(int value)
		{
			p_redraw = value;
		}

		public virtual int getRedraw()
		{
			return p_redraw;
		}

		/// <summary>
		/// Hiding the grid also hides the current editor, which is a separate component on the
		/// parent.
		/// </summary>
		public virtual void setVisible(int value)
		{
			m_Panel.setVisible(value != 0);
			vbarVert.setVisible(value != 0);
			if (vbarHori != null)
			{
				vbarHori.setVisible(value != 0);
			}
			if (value == 0)
				currentEditIComponent().setVisible(false);
		}

		public virtual void updateSuggest()
		{
			showEdit();
		}

		public virtual bool isVisible()
		{
			return m_Panel.isVisible();
		}

		public virtual void setContainerVisible()
		{
			m_Panel.setVisible(true);
		}

		public virtual sbyte getVisible()
		{
			return (sbyte) (!m_Panel.isVisible()?0:1);
		}

		public virtual void setTag(string value)
		{
			p_Tag = value;
		}

		public virtual string getTag()
		{
			return p_Tag;
		}

		/// <summary>
		/// Type 4 calls gxgridBeforeAppendRow and type 2 calls gxgridAfterAppendRow on each
		/// listener; any other type is ignored.
		/// </summary>
		void createGXGridEvent(int eventType)
		{
			GXGridEvent gridEvent = new GXGridEvent(this, eventType);
			switch (eventType)
			{
				
				case 4:
					java.util.Enumeration beforeListeners = gridListeners.elements();
					while (beforeListeners.hasMoreElements())
						((GXGridListener) beforeListeners.nextElement()).gxgridBeforeAppendRow(gridEvent);
					break;
				
				case 2:
					java.util.Enumeration afterListeners = gridListeners.elements();
					while (afterListeners.hasMoreElements())
						((GXGridListener) afterListeners.nextElement()).gxgridAfterAppendRow(gridEvent);
					break;
				
			}
		}

		/// <summary>
		/// Counts columns with GX visibility on from firstColumn and returns the one at position
		/// screenColumn, or firstColumn when there are too few. With firstColumn 2 and column 3
		/// hidden, screen column 1 maps to 4.
		/// </summary>
		public virtual int screenToDataColumnPre(int firstColumn, int screenColumn)
		{
			if (firstColumn < 0)
				firstColumn = 0;
			int dataCol = firstColumn;
			int count = 0;
			for (int i = 0; i < columns.Length; i++)
				if (i >= firstColumn && columns[i].getGXVisible() > 0)
				{
					if (count == screenColumn)
					{
						dataCol = i;
						break;
					}
					count++;
				}
			return dataCol;
		}

		/// <summary>
		/// Always-show columns left of the start column occupy screen positions, so they are
		/// subtracted before mapping.
		/// </summary>
		public virtual int screenToDataColumnClick(int firstColumn, int screenColumn)
		{
			int alwaysShown = 0;
			for (int i = 0; i < firstColumn; i++)
				if (columns[i].getAlwaysShow())
					alwaysShown++;
			screenColumn -= alwaysShown;
			return screenToDataColumn(firstColumn, screenColumn);
		}

		/// <summary>
		/// Uses the showing flag rather than GX visibility and falls back to firstColumn. With
		/// columns 0 and 2 showing and 1 hidden, screen column 1 maps to 2.
		/// </summary>
		public virtual int screenToDataColumn(int firstColumn, int screenColumn)
		{
			int dataCol = firstColumn;
			int count = 0;
			for (; count <= screenColumn && dataCol < columns.Length; dataCol++)
			{
				if (count == screenColumn)
				{
					for (; dataCol < columns.Length && !columns[dataCol].isShowing(); dataCol++)
					{
					}
					break;
				}
				if (dataCol < columns.Length && columns[dataCol].isShowing())
					count++;
			}
			if (dataCol < columns.Length)
				return dataCol;
			else
				return firstColumn;
		}

		public virtual int getFirstVisibleColumnLeft()
		{
			int col = 0;
			while (col < columns.Length)
				if (!columns[col].isShowing())
					col++;
				else
				{
					break;
				}
			return col;
		}

		public virtual void setProvider(string provider)
		{
			this.provider = provider;
		}

		public virtual string getProvider()
		{
			return provider;
		}

		/// <summary>
		/// Any value of the gx.subfile.movetofirstcolumn system property turns off the automatic
		/// move down.
		/// </summary>
		[JavaFlags(4)]
		public virtual bool canMoveDownAutomatically()
		{
			return java.lang.System.getProperty("gx.subfile.movetofirstcolumn") == null;
		}

		/// <summary>
		/// Jumps to the first row flow matches and makes it the top line; the editor is re-shown
		/// only if it was visible.
		/// </summary>
		public virtual void search()
		{
			int size = getSize();
			for (int row = 0; row < size; row++)
			{
				GXSubfileElement element = getElementAt(row);
				if (flow.getSearch(element))
				{
					GXSubfileBase.DataPoint found = new GXSubfileBase.DataPoint(this, row, currentDataPoint.col, row, currentDataPoint.firstColumn);
					changeCurrentCell(found, isCursorVisible);
					repaint();
					break;
				}
			}
		}

		/// <summary>
		/// Hidden columns get the same edge as the column before them; with a 20-pixel strip,
		/// widths 100 and 50, and column 1 hidden, both entries are 121.
		/// </summary>
		[JavaFlags(4)]
		public virtual void recalcColumnsLocation()
		{
			if (columnsLocation == null)
				return;
			int location = getLeftBorderSize();
			for (int i = 0; i < columns.Length; i++)
			{
				if (columns[i].isShowing())
					location += columns[i].getWidth() + 1;
				columnsLocation[i] = location;
			}
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		/// <summary>
		/// Listens on the grid surface: gaining focus from outside registers the click with the
		/// focus manager, and losing it stores the current editor value.
		/// </summary>
		[JavaInterfaces("1;com/elderen/uifactory/IFocusListener;")]
		[InnerAttribute]
		[JavaFlags(32)]
		public class SFFocusListener : com.elderen.uifactory.IFocusListener
		{
			[JavaFlags(32770)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			GXSubfileBase owner;

			public virtual void focusGained(com.elderen.uifactory.IFocusEvent e)
			{
				if (!owner.focusContainer.hasFocus())
					owner.parentWorkpanel.getFocusManager().setFocusMouseClicked(owner.me.m_Panel);
				owner.focusContainer.setSubfileFocus(true);
				owner.gotFocus(e);
			}

			public virtual void focusLost(com.elderen.uifactory.IFocusEvent e)
			{
				owner.focusContainer.setSubfileFocus(false);
				if (owner.inValidRow())
					owner.getSelectedElement().setField(owner.currentDataPoint.col, owner.rowCells[owner.currentDataPoint.col].getGXComponent());
			}

			[JavaFlags(0)]
			public SFFocusListener(GXSubfileBase owner)
			{
				this.owner = owner;
				if (owner == null)
					ObjectImpl.getClass(owner);
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}

		/// <summary>
		/// Listens on the cell editors. If the grid already had focus and the column is read-only,
		/// the editor is hidden; otherwise the focus manager records the click.
		/// </summary>
		[InnerAttribute]
		[JavaInterfaces("1;com/elderen/uifactory/IFocusListener;")]
		[JavaFlags(33)]
		public class FocusCellListener : com.elderen.uifactory.IFocusListener
		{
			[JavaFlags(32770)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			GXSubfileBase owner;

			public virtual void focusGained(com.elderen.uifactory.IFocusEvent e)
			{
				if (owner.focusContainer.hasFocus())
				{
					if (!owner.columns[owner.currentDataPoint.col].isAccepted())
						owner.hideEdit();
				}
				else
					owner.parentWorkpanel.getFocusManager().setFocusMouseClicked(owner.me.m_Panel);
				owner.focusContainer.setComponentFocus(true);
				owner.gotFocus(e);
			}

			public virtual void focusLost(com.elderen.uifactory.IFocusEvent e)
			{
				owner.focusContainer.setComponentFocus(false);
				owner.editFocusLost();
				if (owner.inValidRow())
					owner.getSelectedElement().setField(owner.currentDataPoint.col, owner.rowCells[owner.currentDataPoint.col].getGXComponent());
				// Under SWT the editor is also hidden when it loses focus.
				if (com.elderen.uifactory.UIFactory.isSWT())
					owner.hideEdit();
			}

			public FocusCellListener(GXSubfileBase owner)
			{
				this.owner = owner;
				if (owner == null)
					ObjectImpl.getClass(owner);
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}

		/// <summary>
		/// Turns horizontal bar events into single right or left moves with noaccept, so read-only
		/// columns are reachable. A thumb drag steps from the current column towards the bar's
		/// value, for example three right moves from column 2 to 5, stopping at the first
		/// cancellation.
		/// </summary>
		[InnerAttribute]
		[JavaFlags(32)]
		[JavaInterfaces("1;com/elderen/uifactory/IAdjustmentListener;")]
		public class HorizontalScrollListener : com.elderen.uifactory.IAdjustmentListener
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[JavaFlags(32770)]
			GXSubfileBase owner;

			public virtual void adjustmentValueChanged(com.elderen.uifactory.IAdjustmentEvent e)
			{
				// Ignores events the grid caused itself, and events that arrive while loading.
				if (owner.isManualHor)
					return;
				if (!owner.loadMutex.isAvailable())
					return;
				switch (e.getAdjustmentType())
				{
					
					case 4:
						owner.moveTo(5, false, true);
						break;
					
					case 3:
						owner.moveTo(6, false, true);
						break;
					
					case 2:
						owner.moveTo(6, false, true);
						break;
					
					case 1:
						owner.moveTo(5, false, true);
						break;
					
					case 200:
						owner.isManualHor = true;
						owner.draggingScroll = true;
						if (e.getValue() >= owner.currentDataPoint.col)
						{
							for (int step = owner.currentDataPoint.col; step < e.getValue(); step++)
							{
								owner.moveTo(5, false, true);
								if (owner.moveCancelled())
								{
									break;
								}
							}
						}
						else
						{
							for (int col = owner.currentDataPoint.col; col > e.getValue(); col += -1)
							{
								owner.moveTo(6, false, true);
								if (owner.moveCancelled())
								{
									break;
								}
							}
						}
						owner.isManualHor = false;
						owner.draggingScroll = false;
						break;
					
					case 5:
						break;
					
				}
			}

			[JavaFlags(0)]
			public HorizontalScrollListener(GXSubfileBase owner)
			{
				this.owner = owner;
				if (owner == null)
					ObjectImpl.getClass(owner);
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}

		[InnerAttribute]
		[JavaInterfaces("1;com/elderen/uifactory/IKeyListener;")]
		[JavaFlags(33)]
		public partial class KeyCellListener : com.elderen.uifactory.IKeyListener
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[JavaFlags(32770)]
			GXSubfileBase owner;

			public virtual void keyTyped(com.elderen.uifactory.IKeyEvent e)
			{
			}

			/// <summary>
			/// Records the modifier state, then compares the key with the modifier bits cleared
			/// (XOR with -1 inverts the mask). Ctrl+Tab and Ctrl+Shift+Tab move focus out of the
			/// grid through the workpanel's focus manager; plain Tab does nothing here. Under SWT
			/// both flags are cleared afterwards.
			/// </summary>
			public virtual void keyReleased(com.elderen.uifactory.IKeyEvent e)
			{
				owner.isShiftPressed = e.isShiftDown();
				owner.isControlPressed = e.isControlDown();
				int keyCode = e.getKeyCode() & ((com.elderen.uifactory.UIFactory.getKeyCodes().getShiftMask() | com.elderen.uifactory.UIFactory.getKeyCodes().getControlMask()) ^ -1);
				if (com.elderen.uifactory.UIFactory.getKeyCodes().isTab(keyCode))
				{
					IFocusableControl next = null;
					if (owner.isControlPressed)
						if (owner.isShiftPressed)
							next = owner.wkp.getFocusManager().getPrevious();
						else
							next = owner.wkp.getFocusManager().getNext();
					if (next != null)
						owner.wkp.getFocusManager().setFocus(next);
				}
				if (com.elderen.uifactory.UIFactory.isSWT() && owner.isShiftPressed)
					owner.isShiftPressed = false;
				if (com.elderen.uifactory.UIFactory.isSWT() && owner.isControlPressed)
					owner.isControlPressed = false;
			}

			public KeyCellListener(GXSubfileBase owner)
			{
				this.owner = owner;
				if (owner == null)
					ObjectImpl.getClass(owner);
			}

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}

		/// <summary>
		/// A position relative to the view: row is the screen row, and the stored origin lets
		/// getDataPoint map it back to data; a negative first column is stored as 0.
		/// </summary>
		[InnerAttribute]
		[JavaFlags(32)]
		public class ScreenPoint
		{
			[JavaFlags(4)]
			public int col;
			[JavaFlags(4)]
			public int row;
			[JavaFlags(4)]
			public int firstLine;
			[JavaFlags(4)]
			public int firstColumn;
			[JavaFlags(32770)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			GXSubfileBase owner;

			public ScreenPoint(GXSubfileBase owner, int row, int col, int firstLine, int firstColumn)
			{
				this.owner = owner;
				if (owner == null)
					ObjectImpl.getClass(owner);
				this.row = row;
				this.col = col;
				this.firstLine = firstLine;
				this.firstColumn = firstColumn >= 0?firstColumn:0;
			}

			public virtual int getRow()
			{
				return row;
			}

			public virtual int getCol()
			{
				return col;
			}

			public virtual int getFirstLine()
			{
				return firstLine;
			}

			public virtual int getFirstColumn()
			{
				return firstColumn;
			}

			public virtual GXSubfileBase.DataPoint getDataPoint()
			{
				return new GXSubfileBase.DataPoint(owner, row + firstLine, owner.screenToDataColumn(firstColumn, col), firstLine, firstColumn);
			}

			public override string ToString()
			{
				return new java.lang.StringBuffer().append("Screen [row=").append(row).append(", col=").append(col).append(" first row=").append(firstLine).append(" first col=").append(firstColumn).append("]").ToString();
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		}

		/// <summary>
		/// A cursor position in data coordinates together with the view origin; both origins are
		/// clamped at 0, and equals compares all four fields.
		/// </summary>
		[InnerAttribute]
		[JavaFlags(32)]
		public class DataPoint
		{
			[JavaFlags(4)]
			public int row;
			[JavaFlags(4)]
			public int col;
			[JavaFlags(4)]
			public int firstLine;
			[JavaFlags(4)]
			public int firstColumn;
			[JavaFlags(32770)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			GXSubfileBase owner;

			public DataPoint(GXSubfileBase owner, int row, int col, int firstLine, int firstColumn)
			{
				this.owner = owner;
				if (owner == null)
					ObjectImpl.getClass(owner);
				this.row = row;
				this.col = col;
				this.firstLine = firstLine >= 0?firstLine:0;
				this.firstColumn = firstColumn >= 0?firstColumn:0;
			}

			public virtual bool equals(GXSubfileBase.DataPoint other)
			{
				return other.getRow() == row && other.getCol() == col && other.getFirstLine() == firstLine && other.getFirstColumn() == firstColumn;
			}

			public virtual int getRow()
			{
				return row;
			}

			public virtual int getCol()
			{
				return col;
			}

			public virtual int getFirstLine()
			{
				return firstLine;
			}

			public virtual int getFirstColumn()
			{
				return firstColumn;
			}

			/// <summary>
			/// Counts showing columns from the start column through col, minus one. With start 2,
			/// col 5 and column 3 hidden, the screen column is 2.
			/// </summary>
			public virtual GXSubfileBase.ScreenPoint getScreenPoint()
			{
				int screenCol = -1;
				for (int i = firstColumn; i <= col; i++)
					if (owner.columns[i].isShowing())
						screenCol++;
				if (screenCol < 0)
					screenCol = 0;
				return new GXSubfileBase.ScreenPoint(owner, row - firstLine, screenCol, firstLine, firstColumn);
			}

			public override string ToString()
			{
				return new java.lang.StringBuffer().append("Data [row=").append(row).append(", col=").append(col).append(" first row=").append(firstLine).append(" first col=").append(firstColumn).append("]").ToString();
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		}

		/// <summary>
		/// On hover it changes the mouse cursor near title edges. During a drag it sets the
		/// resizing column's width from the mouse x, measured from its left edge (right-edge drag)
		/// or to its right edge (left-edge drag), and shows hidden columns that now fit.
		/// </summary>
		[JavaFlags(32)]
		[InnerAttribute]
		[JavaInterfaces("1;com/elderen/uifactory/IMouseMoveListener;")]
		public class ColumnResizerListener : com.elderen.uifactory.IMouseMoveListener
		{
			[JavaFlags(0)]
			public int resizingColumn;
			[JavaFlags(0)]
			public int startingColPos;
			[JavaFlags(0)]
			public int endingColPos;
			[JavaFlags(0)]
			public bool editHidden;
			[JavaFlags(0)]
			public bool moveFromRight;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[JavaFlags(32770)]
			GXSubfileBase owner;

			public virtual void setResizingColumnFromLeft(int resizingColumn, int endingColPos)
			{
				this.resizingColumn = resizingColumn;
				this.endingColPos = endingColPos;
				editHidden = owner.isCursorVisible;
				moveFromRight = false;
				if (editHidden)
					owner.hideEdit();
			}

			public virtual void setResizingColumn(int resizingColumn, int startingColPos)
			{
				this.resizingColumn = resizingColumn;
				this.startingColPos = startingColPos;
				editHidden = owner.isCursorVisible;
				if (editHidden)
					owner.hideEdit();
				moveFromRight = true;
			}

			public virtual void mouseMoved(com.elderen.uifactory.IMouseEvent e)
			{
				int x = e.getX();
				int y = e.getY();
				// columnsLocation ascends, so the scan stops at the first edge past the mouse.
				if (!owner.mouseMoveEnabled || x >= owner.getWidth())
				{
					if (y < owner.titleHeight && owner.m_Panel.getMouseCursor() != 1)
					{
						for (int i = 0; i < owner.columnsLocation.Length; i++)
						{
							int location = owner.columnsLocation[i];
							if (java.lang.Math.abs(location - x) <= GXSubfileBase.RESIZE_GAP)
							{
								owner.m_Panel.setMouseCursor(2);
								return;
							}
							else if (location > x)
							{
								break;
							}
						}
						if (owner.m_Panel.getMouseCursor() == 2)
							owner.m_Panel.setMouseCursor(0);
					}
					else if (owner.m_Panel.getMouseCursor() == 2)
						owner.m_Panel.setMouseCursor(0);
				}
				else
				{
					if (moveFromRight)
					{
						// With a left edge of 20 and the mouse at 150, the width becomes 130;
						// negative widths are ignored.
						int newWidth = x - startingColPos;
						if (newWidth >= 0)
							owner.columns[resizingColumn].setWidth(newWidth);
					}
					else
					{
						int newWidth = endingColPos - x;
						if (newWidth >= 0)
							owner.columns[resizingColumn].setWidth(newWidth);
					}
					owner.updateHorizontalScroll();
					int areaWidth = owner.getColumnAreaWidth();
					int usedWidth = 0;
					for (int col = owner.currentDataPoint.firstColumn; col < owner.columns.Length; col++)
					{
						int colWidth = owner.columnWidth(col);
						if ((owner.columns[col].getGXVisible() != 0) && !owner.columns[col].isVisible())
							if (usedWidth + colWidth <= areaWidth)
							{
								usedWidth += colWidth;
								owner.columns[col].setVisible(true);
							}
					}
				}
			}

			[JavaFlags(0)]
			public ColumnResizerListener(GXSubfileBase owner)
			{
				this.owner = owner;
				if (owner == null)
					ObjectImpl.getClass(owner);
				moveFromRight = true;
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}

		/// <summary>
		/// Turns clicks into row selection or cell moves, passes presses and releases to
		/// buttonPressed for sorting and resizing, and maps the wheel to row moves.
		/// </summary>
		[InnerAttribute]
		[JavaFlags(32)]
		[JavaInterfaces("1;com/elderen/uifactory/IMouseListener;")]
		public class MouseCellListener : com.elderen.uifactory.IMouseListener
		{
			[JavaFlags(32770)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			GXSubfileBase owner;

			private void doClick(com.elderen.uifactory.IMouseEvent e)
			{
				// Clicks below the last row, or when canClickSubfile is off, are ignored.
				if (e.getY() > owner.titleHeight + owner.getScreenRows() * owner.getRowHeight() || (owner.canClickSubfile == false))
					return;
				int clickedRow = owner.rowClick(e.getX(), e.getY());
				if (clickedRow >= 0)
				{
					// Row-button clicks: Shift extends a range, Ctrl adds to the selection, and a
					// plain click replaces it.
					if (owner.isShiftPressed)
					{
						owner.selectRange(clickedRow);
						owner.isShiftPressed = false;
					}
					else
					{
						if (!owner.isControlPressed)
							owner.deselectAll();
						owner.selectWholeRow(clickedRow);
					}
					e.consume();
				}
				else
				{
					GXSubfileBase.ScreenPoint clickedPoint = new GXSubfileBase.ScreenPoint(owner, owner.gridYToRow(e.getY()), owner.gridXToCol(e.getX()), owner.currentScreenPoint.firstLine, owner.currentScreenPoint.firstColumn);
					// A title click, an invalid editor or an invalid target focuses the panel;
					// right of the strip, when lines may be added, it appends a row at the bottom
					// instead of moving to the cell.
					if (owner.colClick(e.getX(), e.getY()) || !owner.rowCells[owner.currentDataPoint.col].isValid() || !owner.validChangeCell(clickedPoint.getDataPoint()))
					{
						owner.m_Panel.requestFocus();
						if (e.getX() > owner.getLeftBorderSize() && owner.canAddLines())
						{
							if (owner.subfileModified && owner.currentDataPoint.row != clickedPoint.getDataPoint().row)
							{
								int currentCol = owner.currentDataPoint.col;
								int lastCol = owner.lastDataPoint.col;
								// Right moves keep the column at or past the previous one while
								// staying in the row; wrapping to a new row makes it smaller,
								// which ends the loop after the row has been validated.
								while (currentCol >= lastCol)
								{
									owner.moveTo(5, false, false);
									if (owner.moveCancelled())
										return;
									currentCol = owner.currentDataPoint.col;
									lastCol = owner.lastDataPoint.col;
								}
							}
							// Goes to the last row, steps to the first visible column, then moves
							// down, which adds the new line.
							owner.moveTo(8, false, false);
							for (int col = owner.currentDataPoint.col; col > owner.getFirstVisibleColumn(); col += -1)
								owner.moveTo(6, false, true);
							owner.moveTo(1, false, false);
							owner.repaint();
						}
						else
							owner.autoRefresh();
						e.consume();
					}
					else
					{
						owner.enforceFocus();
						owner.lastDataPoint = owner.currentDataPoint;
						GXSubfileBase.DataPoint nextPoint;
						if (owner.subfileModified)
							nextPoint = owner.executeIsValid(clickedPoint.getDataPoint());
						else
							nextPoint = clickedPoint.getDataPoint();
						// With Ctrl and row selection enabled, the click toggles rows instead of
						// moving; the starting row is selected first when nothing is selected yet.
						if (owner.isControlPressed && owner.shiftSelectsRange())
						{
							if (nextPoint.row != owner.lastDataPoint.row)
							{
								if (!owner.getElementAt(owner.lastDataPoint.row).isSelected() && owner.getCountSelected() == 0)
									owner.selectWholeRow(owner.lastDataPoint.row);
								owner.selectWholeRow(nextPoint.row);
							}
							else
								owner.selectWholeRow(owner.lastDataPoint.row);
						}
						else
						{
							if (!owner.isShiftPressed && owner.shiftSelectsRange())
								owner.deselectAll();
							owner.hideEdit();
							owner.setCurrentPosition(nextPoint);
							// If validation redirected the move, focus stays on the panel and the
							// click goes no further.
							if (!nextPoint.equals(clickedPoint.getDataPoint()))
							{
								owner.m_Panel.requestFocus();
								owner.autoRefresh();
								e.consume();
							}
							else
							{
								int dataCol = owner.screenToDataColumnClick(owner.currentDataPoint.firstColumn, owner.gridXToCol(e.getX()));
								if (owner.currentScreenPoint.getRow() <= owner.getFilledScreenRows() && !e.isPopupTrigger())
								{
									if (owner.currentDataPoint.row != owner.lastDataPoint.row && !owner.isShiftPressed && !owner.isControlPressed)
										owner.deselectAll();
									int selectFrom = owner.getSelectFrom(owner.lastDataPoint.row);
									if (owner.currentDataPoint.row != selectFrom && owner.isShiftPressed && owner.shiftSelectsRange())
										owner.selectRange(selectFrom, owner.currentDataPoint.row);
									int firstColumn = owner.currentDataPoint.firstColumn;
									// A cell that extends past the grid's right edge scrolls the
									// columns so it is fully shown.
									if (owner.getWidthToCol(dataCol) + owner.columnWidth(dataCol) > owner.getWidth())
									{
										firstColumn = owner.getFirstVisibleColumnRight(dataCol, true);
										owner.setColumnsVisibleLeft(firstColumn);
									}
									int previousRow = owner.lastDataPoint.row;
									owner.changeCurrentCell(new GXSubfileBase.DataPoint(owner, owner.currentDataPoint.row, dataCol, owner.currentDataPoint.firstLine, firstColumn));
									// Same empty-last-row revalidation as in moveTo, as if
									// arriving from column 0.
									if (previousRow != owner.currentDataPoint.row && owner.currentDataPoint.row == owner.getDataRows() - 1 && owner.currentDataPoint.col != 0 && owner.getCurrentElement().isEmpty())
									{
										owner.lastDataPoint = new GXSubfileBase.DataPoint(owner, owner.currentDataPoint.getRow(), 0, owner.currentDataPoint.getFirstLine(), owner.currentDataPoint.getFirstColumn());
										GXSubfileBase.DataPoint validPoint = owner.executeIsValid(owner.currentDataPoint);
										owner.lastDataPoint = owner.currentDataPoint;
										owner.changeCurrentCell(validPoint);
									}
									owner.showEdit();
									// A click on an enabled, accepted check box flips it at once;
									// under SWT an action event is also sent to the control.
									if (owner.rowCells[owner.currentDataPoint.col].getGXComponent() is GXCheckBox && owner.columns[owner.currentDataPoint.col].getEnabled() != 0 && owner.columns[owner.currentDataPoint.col].isAccepted())
									{
										GXCheckBox checkBox = (GXCheckBox) owner.rowCells[owner.currentDataPoint.col].getGXComponent();
										checkBox.setStateEvent(!checkBox.getState());
										if (com.elderen.uifactory.UIFactory.isSWT())
											((com.elderen.uifactory.IActionListener) checkBox.getIComponent()).actionPerformed(com.elderen.uifactory.UIFactory.getActionEvent(checkBox.getIComponent(), 1001, "click"));
									}
									if (com.elderen.uifactory.UIFactory.isDisposed(owner.parentWorkpanel.getIPanel()))
										return;
									// A double click acts like Enter; a single click runs the
									// column's action.
									if (e.getClickCount() >= 2)
									{
										owner.eventEnter();
										e.consume();
									}
									else
										owner.columns[dataCol].doAction();
								}
							}
						}
					}
				}
			}

			public virtual void mouseClicked(com.elderen.uifactory.IMouseEvent e)
			{
				doClick(e);
			}

			public virtual void mouseEntered(com.elderen.uifactory.IMouseEvent e)
			{
			}

			public virtual void mouseExited(com.elderen.uifactory.IMouseEvent e)
			{
			}

			public virtual void mousePressed(com.elderen.uifactory.IMouseEvent e)
			{
				owner.buttonPressed(e.getX(), e.getY(), true);
			}

			public virtual void mouseReleased(com.elderen.uifactory.IMouseEvent e)
			{
				owner.buttonPressed(e.getX(), e.getY(), false);
			}

			/// <summary>
			/// A negative wheel delta moves down a row, a positive one moves up, and zero does
			/// nothing.
			/// </summary>
			public virtual void mouseWheel(com.elderen.uifactory.IMouseEvent e)
			{
				if (e.getWheelDelta() == 0)
					return;
				if (e.getWheelDelta() < 0)
					owner.moveTo(1, false, false);
				else
					owner.moveTo(3, false, false);
			}

			[JavaFlags(0)]
			public MouseCellListener(GXSubfileBase owner)
			{
				this.owner = owner;
				if (owner == null)
					ObjectImpl.getClass(owner);
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}

		/// <summary>
		/// Queued on the event thread by addElement for the first row; it loads column 0 of that
		/// row into the first editor unless the workpanel has been disposed.
		/// </summary>
		[JavaFlags(32)]
		[JavaInterfaces("1;java/lang/Runnable;")]
		[InnerAttribute]
		public class FirstColumnInitializer : java.lang.Runnable
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[JavaFlags(32770)]
			GXSubfileBase owner;
			[JavaFlags(16)]
			public readonly GXSubfileElement element;

			public virtual void run()
			{
				if (com.elderen.uifactory.UIFactory.isDisposed(owner.parentWorkpanel.getIPanel()))
					return;
				element.setColumn(owner.rowCells[0].getGXComponent(), 0);
			}

			public FirstColumnInitializer(GXSubfileBase owner, GXSubfileElement element)
			{
				this.owner = owner;
				if (owner == null)
					ObjectImpl.getClass(owner);
				this.element = element;
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
