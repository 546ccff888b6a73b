/*
 * Draws a spreadsheet-like grid as a WFC control: a black top strip, a header row of column
 * titles, then visibleRows body rows, each with a left margin cell, with light gray filling below
 * and to the right. The IGXSubfile supplies row count, row height, column positions, the mapping
 * from screen row to data row, selection and the current line. subfData only gives the data size
 * used for range checks. Each paint renders into an off-screen bitmap through paintElement and
 * then copies the bitmap to the screen. Cell values are drawn by one cloned renderer per column,
 * reused for every row, and key presses and double clicks are passed on to listeners.
 */
using System;

namespace com.elderen.uifactory.wfc
{
	using com.elderen.ui;
	using com.ms.vjsharp.cor;
	using com.ms.wfc.core;
	using com.ms.wfc.ui;
	using java.util;
	using com.elderen.util;
	using IComponent = com.elderen.uifactory.IComponent;
	[JavaInterfaces("1;com/elderen/uifactory/ISubfile;")]
	public sealed class WFCSubfile : WFCComponent, ISubfile
	{
		/// <summary>
		/// Win32 DrawText flags: DT_RIGHT right-aligns the title and DT_NOPREFIX keeps '&amp;' from
		/// being drawn as an underlined mnemonic.
		/// </summary>
		private const int DT_RIGHT = 0x0002;
		private const int DT_NOPREFIX = 0x0800;

		private IGXSubfile subfile;
		private FastVector subfData;
		private GXColumna[] columns;
		private int x;
		private int y;
		private int w;
		private int h;
		private int titleHeight;
		/// <summary>
		/// Off-screen bitmap sized to the client area; rebuilt when the size no longer matches
		/// oldWidth/oldHeight or after validate() clears it.
		/// </summary>
		private Bitmap buffer;
		private static Pen black = new Pen(Color.BLACK);
		private static Pen white = new Pen(Color.WHITE);
		private static Pen lightgray = new Pen(Color.LIGHTGRAY);
		private static Pen gray = new Pen(Color.GRAY);
		private static Brush grayBrush = new Brush(Color.GRAY);
		private static Brush lightgrayBrush = new Brush(Color.LIGHTGRAY);
		private static Brush blackBrush = new Brush(Color.BLACK);
		private static Brush whiteBrush = new Brush(Color.WHITE);
		private int widthColumns;
		/// <summary>
		/// One renderer per column, at the same index as columns; each is recoloured and given a
		/// row's value just before that cell is drawn, so the same object serves all rows.
		/// </summary>
		private GUIObject[] rowCells;
		private int subfDataSize = 0;
		/// <summary>
		/// Height in pixels of the black strip above the header; body rows start at topMargin +
		/// titleHeight.
		/// </summary>
		private int topMargin = 1;
		[JavaFlags(0)]
		public int oldWidth;
		[JavaFlags(0)]
		public int oldHeight;
		/// <summary>
		/// Listeners notified by actionPerformed on double click.
		/// </summary>
		private Vector actionList = new Vector();
		/// <summary>
		/// Edit control borrowed to draw the values of choice columns; see paintElement.
		/// </summary>
		private GXEdit dumyControl;

		public WFCSubfile(GXColumna[] columns, FastVector subfData, int x, int y, int w, int h, int titleHeight, int gridRows, IGXSubfile subfile)
		{

			this.subfData = subfData;
			this.columns = columns;
			this.subfile = subfile;
			this.x = x;
			this.y = y;
			this.h = h;
			this.w = w;
			this.titleHeight = titleHeight;

			// Each renderer is a memberwise clone of the column's GUI object, so row drawing does
			// not go through the column's own control; the clone is registered as the column's
			// pair component, which dispose releases as well.
			rowCells = new GUIObject[columns.Length];
			for (int i = 0; i < columns.Length; i++)
			{
				rowCells[i] = (GUIObject) columns[i].getGUIObject().MemberwiseClone();
				columns[i].setPairComponent(rowCells[i]);
			}

			// Every key down goes straight to the key listener of the base component.
			addOnKeyDown(new KeyEventHandler(this.keyDown));

			setFocusTraversable(false);
			sendToBack();

			dumyControl = new GXEdit(0, "", 0);
		}

		public void keyDown(object source, KeyEvent @event)
		{
			getKeyListener().keyPressed(source, @event);
		}

		/// <summary>
		/// Left empty so no background erase happens before onPaint; paint covers the client area
		/// with the buffer bitmap.
		/// </summary>
		[JavaFlags(4)]
		public override void onEraseBackground(PaintEvent @event)
		{
		}

		public void paint()
		{
			// Full repaint through a Graphics of its own; a WFCException is caught and ignored.
			try
			{
				Graphics graphics = createGraphics();
				paint(graphics, null);
				graphics.dispose();
			}
			catch(WFCException exception)
			{
			}
		}

		/// <summary>
		/// Returns false for every key, so this control treats no key as a dialog key.
		/// </summary>
		[JavaFlags(4)]
		public override bool processDialogKey(int keyData)
		{
			return false;
		}

		public override void onPaint(PaintEvent e)
		{
			paint(e.graphics, e.clipRect);
		}

		/// <summary>
		/// Repaints the part rect of the grid at once.
		/// </summary>
		public void paintClipped(java.awt.Rectangle rect)
		{
			try
			{
				Graphics graphics = createGraphics();
				paint(graphics, new Rectangle(rect.x, rect.y, rect.width, rect.height));
				graphics.dispose();
			}
			catch(WFCException exception)
			{
			}
		}

		public void paint(com.ms.wfc.ui.Graphics g, Rectangle clipRect)
		{
			// Nothing is drawn while the control has no width or no height.
			if (g == null || getBounds().width == 0 || getBounds().height == 0)
				return;
			Rectangle r = getClientRect();

			// The buffer is reallocated on first use, after validate(), or when the client size
			// changed; e.g. resizing from 400x200 to 500x200 makes a new 500x200 bitmap and
			// records 500 and 200.
			if (buffer == null || r.width != oldWidth || r.height != oldHeight )
			{
				buffer = new Bitmap(r.width, r.height);
				oldWidth = r.width;
				oldHeight = r.height;
			}

			// Without a clip rectangle the whole bounds are redrawn. With one, paintElement
			// redraws only the rows and columns that touch it, and the rest of the buffer keeps
			// its earlier contents, which drawImage still copies out.
			java.awt.Rectangle rect;
			if (clipRect == null)
				rect = new java.awt.Rectangle(0, 0, getBounds().width, getBounds().height);
			else
				rect = new java.awt.Rectangle(clipRect.x, clipRect.y, clipRect.width, clipRect.height);

			// The buffer's Graphics takes the screen Graphics' colours, font, brush and pen, so
			// paintElement starts from the same defaults.
			Graphics buffGraphics = buffer.getGraphics();
			buffGraphics.setBackColor(g.getBackColor());
			buffGraphics.setTextColor(g.getTextColor());
			buffGraphics.setFont(g.getFont());
			buffGraphics.setBrush(g.getBrush());
			buffGraphics.setPen(g.getPen());
			paintElement(new WFCGraphics(buffGraphics), rect);
			g.drawImage(buffer, 0,0);
			buffGraphics.dispose();
		}

		/// <summary>
		/// Draws straight onto the control, not into the buffer. Raised: white top and left, light
		/// gray right and bottom; etched: black top and left, white right and bottom.
		/// </summary>
		public void drawButtonBorder(java.awt.Rectangle rect, bool etched)
		{
			Graphics g = createGraphics();
			g.setPen(etched ? black : white);
			g.drawLine(rect.x + 1, rect.y + 1, rect.x + rect.width - 2, rect.y + 1);
			g.drawLine(rect.x + 1, rect.y + 1, rect.x + 1, rect.y + rect.height - 2);
			g.setPen(etched ? white : lightgray);
			g.drawLine(rect.x + rect.width - 1, rect.y + 1, rect.x + rect.width - 1, rect.y + rect.height - 2);
			g.drawLine(rect.x + 2, rect.y + rect.height - 2, rect.x + rect.width, rect.y + rect.height - 2);
			g.dispose();
		}
	
		/// <summary>
		/// x2 and y2 arrive as width and height and become the far edges. Example: (0, 1, 10, 20)
		/// gives black lines along y=1 and x=0 out to (10,21), then, one pixel in, white along y=2
		/// and x=1, and gray along y=20 and x=9 as the bottom and right edges.
		/// </summary>
		private void draw3DBorderedArea(Graphics g, int x1, int y1, int x2, int y2)
		{
			g.setPen(black);
			x2 += x1;
			y2 += y1;
			g.drawLine(x1,y1,x2,y1);
			g.drawLine(x1,y1,x1,y2);
			x1++;
			y1++;
			x2 += -1;
			y2 += -1;
			g.setPen(white);
			g.drawLine(x1, y1, x2 + 1, y1);
			g.drawLine(x1, y1, x1, y2);
			g.setPen(gray);
			g.drawLine(x1, y2, x2, y2);
			g.drawLine(x2, y1 + 1, x2, y2 + 1);
		}

		/// <summary>
		/// Coordinates are relative to the control. clippingRegion decides which parts are redrawn,
		/// apart from g's own clip, which is saved in clip and restored after each title or cell
		/// that narrows it.
		/// </summary>
		public void paintElement(IGraphics graphics, java.awt.Rectangle clippingRegion)
		{
			com.ms.wfc.ui.Graphics g = (com.ms.wfc.ui.Graphics) graphics.getUIPeer();
			if(g == null)
				return;

			Rectangle clip = g.getClip();
			int visibleRows = subfile.getVisibleRows();
			int rowHeight = subfile.getRowHeight();

			// Local copy of the data size; rows whose data index falls outside 0..subfDataSize-1
			// are painted as empty cells.
			int subfDataSize = subfData.size();
			int leftMarSize = subfile.getLeftBorderSize();
			int columnsLen = columns.Length;

			int clipx = clippingRegion.x;
			int clipy = clippingRegion.y;
			int clipwidth = clippingRegion.width;
			int clipheight = clippingRegion.height;

			// Example: 10 visible rows of 18 pixels and a 20 pixel title put the body end at 200;
			// the light gray fill starts at 201, only when the clip reaches that far.
			if (clipy + clipheight >= visibleRows * rowHeight + titleHeight)
			{
				// Fill empty space after body of subfile
				g.setPen(lightgray);
				g.fill(0, visibleRows * rowHeight + titleHeight + 1, getBounds().width, getBounds().height - (visibleRows * rowHeight + titleHeight + 1));
			}

			// The header is redrawn only when the clip starts at or above its bottom edge.
			if(clipy <= topMargin + titleHeight)
			{
				// Draw paint in top margin
				g.setPen(black);
				g.fill(0, 0, getBounds().width, topMargin);

				// Draw cell in the upper left corner 
				if(clipx <= leftMarSize + 4)
				{
					g.setPen(lightgray);
					g.setBrush(lightgrayBrush);
					g.fill(1, topMargin + 1, subfile.getLeftBorderSize() - 1, titleHeight - 1);
					draw3DBorderedArea(g, 0, topMargin, subfile.getLeftBorderSize(), titleHeight);
				}

				int posCol = 0, columnWidth = 0;

				// Draw header cells
				for(int col = 0; col < columnsLen; col++)
				{
					GXColumna column = columns[col];
					if (!column.isVisible())
					{
						continue;
					}

					// posCol and columnWidth are updated for every visible column before the clip
					// test, so after the loop they describe the last visible column. The test
					// below accepts a column when the clip's left or right edge falls inside it,
					// or when the clip spans its left edge; e.g. a column at 100 of width 50
					// matches a clip at 120 of width 10 by the first case.
					posCol = subfile.getWidthToCol(col);
					columnWidth = column.getInternalWidth();

					/*
					 * If col is partialy or entirely in the clip of graphics
					 */
					if ((clipx >= posCol && clipx <= posCol + columnWidth) ||
						(clipx + clipwidth >=  posCol && clipx + clipwidth <= posCol + columnWidth) ||
						(clipx <= posCol && clipx + clipwidth >= posCol))
					{
						// Draw the title header
						g.setBrush(new Brush(new Color(column.getTitleBackColor())));
						g.fill(posCol, topMargin, columnWidth, titleHeight);
						g.setBackColor(new Color(column.getTitleBackColor()));
						draw3DBorderedArea(g, posCol, topMargin, columnWidth + 1, titleHeight);

						// Draw title (with title color and font, '71 addition)
						g.setTextColor(new Color(column.getTitleForeColor()));
						g.setFont((Font)column.getTitleFont().getUIPeer());

						// The title is clipped to its header cell below the top 4 pixels.
						// Alignment 0 draws it left at posCol + 4; any other value right-aligns it
						// in a box ending 3 pixels short of the cell's right edge.
						g.setClip(posCol, 4, columnWidth, titleHeight - 4);
						if (column.getAlignment() == 0)
							g.drawString(column.getTitle(), posCol + 4, 3, DT_NOPREFIX);
						else
							g.drawString(column.getTitle(), posCol, 4, columnWidth - 3, titleHeight - 4, DT_NOPREFIX | DT_RIGHT);						
						g.setClip(clip);
					}
				}

				// Fill empty space after other header cells
				g.setBrush(lightgrayBrush);
				// Starts right of the last visible column; with no visible column, posCol and
				// columnWidth stay 0 and the fill starts at x = 1.
				g.fill(posCol + columnWidth + 1, topMargin, getWidth() - columnWidth - posCol, titleHeight );
			}

			int inicioY = 0, rowAux = 0;
			GXColumna columnAux;
			int posColAux = 0, columnWidthAux = 0;
			// Draw cell in left margin, cells in the body
			for(int row = 0; row < visibleRows; row++)
			{
				// Top of this screen row; rows wholly above or below the clip are skipped.
				inicioY = topMargin + titleHeight + row * rowHeight;

				if (clipy + clipheight < inicioY || clipy > inicioY + rowHeight)
				{
					continue;
				}

				// Screen row is mapped to data row by the subfile; an index outside the data
				// leaves element null.
				rowAux = subfile.getDataRow(row);
				GXSubfileElement element = null;
				if((rowAux < subfDataSize) && (rowAux >= 0))
					element = subfile.getElementAt(rowAux);

				// Draw cell in left margin
				if(clipx < leftMarSize + 4)
				{
					// Selected rows get a gray margin cell; rows whose isDeleted is nonzero are
					// crossed out with two diagonals.
					if(element != null && (element.isSelected()))
						g.setBrush(grayBrush);
					else
						g.setBrush(lightgrayBrush);
					g.fill(2, inicioY + 2, leftMarSize - 1, rowHeight - 2);
					draw3DBorderedArea(g, 0, inicioY, leftMarSize, rowHeight);
					// Cross out deleted rows
					if (element != null && element.isDeleted() != 0)
					{
						g.setPen(black);
						g.drawLine(4, inicioY + 4, leftMarSize - 4, inicioY + rowHeight - 4);
						g.drawLine(4, inicioY + rowHeight - 4, leftMarSize - 4, inicioY + 4);
					}
				}

				// Draw the "in edition" mark
				if (subfile.getCurrentLine() == rowAux + 1)
				{
					// getCurrentLine is compared with rowAux + 1, so it counts data rows from 1;
					// the current row gets a black triangle pointing right in the margin, and the
					// brush then goes back to light gray.
					g.setBrush(blackBrush);
					Point[] points = new Point[]{new Point(6, inicioY + 5),
									 new Point(leftMarSize - 6, (inicioY + rowHeight / 2)),
									 new Point(6, inicioY + rowHeight - 5)
									};
					g.drawPolygon(points);
					g.setBrush(lightgrayBrush);
				}

				// Paint cells in the actual row
				for(int col = 0; col < columnsLen; col++)
				{
					columnAux = columns[col];
					if (!columnAux.isVisible())
					{
						continue;
					}

					posColAux = subfile.getWidthToCol(col);
					columnWidthAux = columnAux.getInternalWidth();

					// If cell is not in the clip area
					if (clipx + clipwidth < posColAux || clipx > posColAux + columnWidthAux)
					{
						continue;
					}

					// Each cell draws only its top and left lines, black for the first row and for
					// column index 0 and gray otherwise; the next cell or row supplies the other
					// sides.
					g.setPen(row == 0 ? black : gray);
					g.drawLine(posColAux, inicioY, posColAux + columnWidthAux + 1, inicioY);
					g.setPen(col == 0 ? black : gray);
					g.drawLine(posColAux, inicioY, posColAux, inicioY + rowHeight);

					// Paint the cell value in the corresponding coords
					if(element != null )
					{
						// Drawing is confined to this cell plus one pixel, and setConditionalColor
						// is applied to the renderer before its background is read below.
						g.setClip(posColAux, inicioY, columnWidthAux + 1, rowHeight + 1);
						IComponent auxComp = (IComponent) rowCells[col].getIComponent();

						subfile.setConditionalColor(rowCells[col], element);

						if (element.isSelected())
						{
							g.setBrush(grayBrush);
							g.setBackColor(Color.GRAY);
						}
						else
						{
							g.setBrush(new Brush(new Color(auxComp.getIBackground())));
							g.setBackColor(new Color(auxComp.getIBackground())); //This color is used in the .getUIPeer Methods
						}
					
						element.setColumn(rowCells[col].getGXComponent(), col);
						if (!(rowCells[col].getIComponent() is IChoice))
							element.setField(col, rowCells[col].getGXComponent());
						// A choice column with a non-empty value is drawn through dumyControl,
						// given the choice's font and colours, instead of through the choice
						// renderer.
						if(element.getColumn(col) != null && rowCells[col].getIComponent() is IChoice && !"".Equals(element.getColumn(col)))
						{
							dumyControl.setValue(element.getColumn(col));
							dumyControl.setFont(auxComp.getIFont());
							dumyControl.getIComponent().setIBackground(auxComp.getIBackground());
							dumyControl.getIComponent().setIForeground(auxComp.getIForeground());
							auxComp = dumyControl.getIComponent();
						}

						// The value is inset 3 pixels on each side, at x + 4 with width - 6; e.g.
						// a 60 pixel column gives a 54 pixel area.
						g.fill(posColAux + 1, inicioY + 1, columnWidthAux, rowHeight - 1);
						((ISubfileControl) auxComp).drawValue(graphics, posColAux + 1 + 3, inicioY + 1, columnWidthAux - 6, rowHeight - 1);

						// The black marker rectangle is skipped while the subfile is tracking or
						// hiding its edit control.
						if (drawMarker(auxComp, rowAux, col) && !subfile.isTracking() && !subfile.isHidingEdit())
						{
							g.setPen(black);
							drawRect(g, posColAux + 1, inicioY + 1, columnWidthAux - 1, rowHeight - 2);
						}

						g.setClip(clip);
					}
					else
					{
						// Rows without data show white cells.
						g.setBrush(whiteBrush);
						g.fill(posColAux + 1, inicioY + 1, columnWidthAux, rowHeight - 1);
					}
				}
				// Fill empty space after other cells
				g.setBrush(lightgrayBrush);
				// Fills from the last visible column's right edge to the control's width, as in
				// the header.
				g.fill(posColAux + columnWidthAux, inicioY, getWidth() - columnWidthAux - posColAux, rowHeight);
			}
		}

		private bool drawMarker(IComponent comp, int row, int col)
		{
			// Checkbox cells are marked whenever they are selected; every other cell is marked
			// only when isCellSelectedAndNoaccepted is true.
			if (subfile.isCellSelected(row, col) && comp is ICheckbox)
				return true;
			else
				return subfile.isCellSelectedAndNoaccepted(row, col);
		}

		private void drawRect(com.ms.wfc.ui.Graphics g, int x1, int y1, int width, int height)
		{
			// Five points, the last repeating the first, so drawLines closes the outline.
			Point[] q = new Point[]{new Point(x1, y1),
									 new Point(x1 + width, y1),
									 new Point(x1 + width , y1 + height),
									 new Point(x1, y1 + height),
									 new Point(x1, y1)
									};
			
			g.drawLines(q);
		}

		public override bool isFocusTraversable()
		{
			return true;
		}

		public void removeActionListener(IActionListener l)
		{
			actionList.removeElement(l);
		}

		public void addActionListener(IActionListener l)
		{
			actionList.addElement(l);
			// The double-click handler is attached only when the first listener arrives, so one
			// handler serves the whole list.
			if (actionList.size () == 1)
				addOnDoubleClick (new EventHandler(this.actionPerformed));
		}

		private void actionPerformed(object source, Event e)
		{
			// Each listener gets its own WFCActionEvent wrapping the same source and event.
			java.util.Enumeration e2 = actionList.elements();
			while (e2.hasMoreElements())
			{
				IActionListener ael = (IActionListener) e2.nextElement();
				ael.actionPerformed(new WFCActionEvent(source, e));
			}
		}

		public bool canGetFocus()
		{
			Control parent = getParent();
			// A null parent means the control cannot take focus.
			bool visEnab = parent != null && parent.getVisible() && parent.getEnabled();

			return isEnabled() && isVisible() && visEnab;
		}

		public override void dispose()
		{
			// Releases the bitmap, then each column's GUI object and the pair component set in the
			// constructor, and then calls the base dispose.
			if (buffer != null)
			{
				buffer.dispose();
				buffer = null;
			}
			for (int i = 0; i < columns.Length; i++)
			{
				GUIObject o = columns[i].getGUIObject();
				if (o != null)
					o.dispose();

				o = columns[i].getPairComponent();
				if (o != null)
					o.dispose();
			}
			base.dispose();
		}

		public bool canGetFocusVisible()
		{ 
			return canGetFocus() && canFocus();
		}

		public override void validate()
		{
			// Dropping the buffer makes the next paint allocate a new one at the current client
			// size.
			buffer = null;
		}
	}
}
