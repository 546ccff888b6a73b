namespace com.elderen.uifactory.awt
{

	using com.elderen.uifactory;
	using com.elderen.ui;
	using FastVector = com.elderen.util.FastVector;

	public sealed class AWTSubfile : AWTComponent, ISubfile
	{
		private GraphicBuffer buffer = new GraphicBuffer();

		private IGXSubfile subfile;
		private FastVector subfData;

		private GXColumna[] columns;
		private GUIObject[] rowCells;

		private int x;
		private int y;
		private int w;
		private int h;

		private int titleHeight;
		private int widthColumns;
		public int topMargin = 1;

		private static java.awt.Color grayColor = java.awt.Color.lightGray;


		private AWTActionListener ActionListener;

		public AWTSubfile(GXColumna[] columns, FastVector subfData, int x, int y, int w, int h, int titleHeight, int gridRows, IGXSubfile subfile)
		{
			this.subfData = subfData;
			this.columns = columns;
			this.subfile = subfile;

			this.x = x;
			this.y = y;
			this.h = h;
			this.w = w;

			this.titleHeight = titleHeight;
			// There is exactly one cloned cell per column, and it is reused for every row during
			// painting, so its state always reflects the row drawn last.
			rowCells = new GUIObject[columns.Length];
			for (int i = 0; i < columns.Length; i++)
			{
				rowCells[i] = (GUIObject)columns[i].getGUIObject().MemberwiseClone();
				columns[i].setPairComponent(rowCells[i]);
			}
			enableEvents(16L);
		}

		public override void update(java.awt.Graphics g)
		{
		}

		/// <summary>
		/// Until the component has real bounds, the width and height given to the constructor are
		/// returned instead.
		/// </summary>
		public override int getWidth()
		{
			return getBounds().width != 0? getBounds().width: w;
		}

		public override int getHeight()
		{
			return getBounds().height != 0 ? getBounds().height : h;
		}

		public void paint() //por problemas de parpadeo
		{
			paint(getGraphics()); 
		}

		/// <summary>
		/// Painting is skipped when there is no Graphics or while the bounds have zero width or
		/// height.
		/// </summary>
		public override void paint(java.awt.Graphics g) 
		{
			if (g == null || getBounds().width == 0 || getBounds().height == 0)
				return;

			java.awt.Rectangle clipRegion = g.getClipBounds();
			if (clipRegion == null)
				clipRegion = new java.awt.Rectangle(0, 0, getBounds().width, getBounds().height);
			else
			{
				// A supplied clip is shrunk by 2 pixels on every side. For example, a clip of
				// (10,20,100,50) becomes (12,22,96,46). With no clip, the whole component area is
				// used.
				clipRegion.y += 2;
				clipRegion.height -= 4;
				clipRegion.x += 2;
				clipRegion.width -= 4;
			}
			// Drawing goes into the buffer's graphics, and buffer.paint(g) then transfers the
			// finished image to g.
			java.awt.Graphics bg = buffer.getGraphics(this);
			IGraphics graphics = new AWTGraphics(bg);

			paintElement(graphics, clipRegion);
			buffer.paint(g);
		}

		public void paintClipped(java.awt.Rectangle clipRegion)
		{
			java.awt.Graphics g = getGraphics();
			if (g != null)
			{
				g.setClip(clipRegion);
				paint(g);
			}
		}


		public void drawButtonBorder(java.awt.Rectangle rect, bool etched)
		{
			drawButtonBorder(getGraphics(), rect, etched);
		}

		/// <summary>
		/// Two top-left lines and two bottom-right lines are drawn in opposite colors. The etched
		/// flag swaps the light and dark sides.
		/// </summary>
		public void drawButtonBorder(java.awt.Graphics g, java.awt.Rectangle rect, bool etched)
		{
			g.setColor(etched? java.awt.Color.black: java.awt.Color.white);
			g.drawLine(rect.x + 1, rect.y + 1, rect.x + rect.width - 1, rect.y + 1);
			g.drawLine(rect.x + 1, rect.y + 1, rect.x + 1, rect.y + rect.height - 1);

			g.setColor(etched? java.awt.Color.white: java.awt.Color.lightGray);
			g.drawLine(rect.x + rect.width, rect.y + 1, rect.x + rect.width, rect.y + rect.height - 1);
			g.drawLine(rect.x + 2, rect.y + rect.height - 1, rect.x + rect.width, rect.y + rect.height - 1);
		}

		private void draw3DBorderedArea(java.awt.Graphics g, int x1, int y1, int x2, int y2)
		{
			g.fill3DRect(x1 + 1, y1 + 1, x2 - 1, y2 - 1, true);

			g.setColor(java.awt.Color.black);

			g.drawRect(x1, y1, x2, y2);
		}

		/// <summary>
		/// Each visible row is painted at a fixed height below the title band. A row is drawn only
		/// where it overlaps the clipping region, and that check uses the clip passed in rather
		/// than the one on g.
		/// </summary>
		public void paintElement(IGraphics graphics, java.awt.Rectangle clippingRegion)
		{
			AWTSubfile pThis = this;
			java.awt.Graphics g = (java.awt.Graphics)graphics.getUIPeer();
			if (g == null)
				return;

			java.awt.Shape clip = g.getClip();

			int visibleRows = subfile.getVisibleRows();
			int rowHeight = subfile.getRowHeight();

			int count = subfData.size();

			int leftBorderSize = subfile.getLeftBorderSize();
			int xClip = clippingRegion.x;
			int yClip = clippingRegion.y;
			int wClip = clippingRegion.width;
			int hClip = clippingRegion.height;

			GXColumna col = null;
			int wCol = 0;
			int wIndex = 0;

			// The title band is repainted only when the clip starts at or above its bottom edge,
			// topMargin + titleHeight.
			if (yClip <= topMargin + titleHeight)
			{
				if (xClip <= leftBorderSize)
				{
					g.setColor(grayColor);

					pThis.draw3DBorderedArea(g, 0, topMargin, leftBorderSize, titleHeight);
					
				}

				wCol = 0;
				wIndex = 0;
				for (int i = 0; i < columns.Length; i++)
				{
					col = columns[i];
					if (!col.isVisible())
						continue;
					wCol = subfile.getWidthToCol(i);
					wIndex = col.getInternalWidth();

					// A title is drawn when the clip's left edge falls inside the column, when its
					// right edge does, or when the clip spans the column's left edge. For example,
					// a clip of x=50, w=10 against a column at 40 with width 100 matches the first
					// test.
					if ((xClip >= wCol && xClip <= (wCol + wIndex)) ||
						 (xClip + wClip >= wCol && xClip + wClip <= (wCol + wIndex)) ||
						 (xClip <= wCol && xClip + wClip >= wCol))
					{
						g.setColor(new java.awt.Color(col.getTitleBackColor()));
						
						g.fill3DRect(wCol + 1, topMargin + 1, wIndex, titleHeight - 1, true);
						g.setColor(new java.awt.Color(col.getTitleForeColor()));
						g.setFont((java.awt.Font)(((IFont)col.getTitleFont()).getUIPeer()));

						// Alignment 0 draws the title 4 pixels from the left. Any other value
						// right-aligns it 2 pixels from the column's right edge, using the
						// measured string width.
						if (col.getAlignment() == 0)
							g.drawString(col.getTitle(), wCol + 4, titleHeight - 5);
						else
						{
							int sw = g.getFontMetrics().stringWidth(col.getTitle());
							g.drawString(col.getTitle(), wCol + wIndex - sw - 2, titleHeight - 5);
						}

						g.setColor(java.awt.Color.black);
						g.drawLine(wCol, topMargin, wCol, titleHeight);
						g.drawLine(wCol, topMargin, wCol + wIndex, topMargin);
					}
				}

				// After the loop, wCol and wIndex hold the last visible column. The area to its
				// right is filled light gray.
				g.setColor(java.awt.Color.lightGray);
				g.fillRect(wCol + wIndex + 1, topMargin, getWidth() - wIndex - wCol + 1, titleHeight);
			}

			GXSubfileElement iElement = null;
			int index = 0;

			wCol = 0;
			int y = 0;
			int j = 0;
			wIndex = 0;
			for (int i = 0; i < visibleRows; i++)
			{
				// The row's top edge is worked out from its position. For example, with topMargin
				// 1, titleHeight 20 and rowHeight 18, row 2 starts at y = 57.
				y = topMargin + titleHeight + i * rowHeight;
				if (yClip + hClip < y || yClip > y + rowHeight)
				{
					continue;
				}
				// A visible row is mapped to a data index. Only an index inside [0, count) yields
				// an element, so rows past the data are painted as empty cells.
				index = subfile.getDataRow(i);
				iElement = null;
				if (index < count && index >= 0)
					iElement = (GXSubfileElement)subfile.getElementAt(index);

				// The left border turns darker for a selected row, and a deleted row gets an X
				// drawn across it.
				if (xClip < leftBorderSize)
				{
					if (iElement != null && iElement.isSelected())
						g.setColor(java.awt.Color.gray);
					else
						g.setColor(grayColor);
					pThis.draw3DBorderedArea(g, 0, y, leftBorderSize, rowHeight);
					if (iElement != null && iElement.isDeleted() != 0)
					{
						g.setColor(java.awt.Color.black);
						g.drawLine(4, y + 4, leftBorderSize - 4, y + rowHeight - 4);
						g.drawLine(4, y + rowHeight - 4, leftBorderSize - 4, y + 4);
					}
				}

				for (j = 0; j < columns.Length; j++)
				{
					col = columns[j];
					if (!col.isVisible())
						continue;

					wCol = subfile.getWidthToCol(j);
					wIndex = col.getInternalWidth();

					// A column that would run past the subfile's width is cut to fit. For example,
					// with width 300, wCol 250 and wIndex 80, wIndex becomes 49.
					if (wCol + wIndex > subfile.getWidth())
					{
						wIndex = subfile.getWidth() - wCol - 1;
					}
					if (xClip + wClip < wCol || xClip > wCol + wIndex)
						continue;
					// The top line of the first row and the left line of the first column are
					// black, and all other grid lines are gray.
					g.setColor(i == 0 ? java.awt.Color.black : java.awt.Color.gray);
					g.drawLine(wCol, y, wCol + wIndex, y);
					g.setColor(j == 0 ? java.awt.Color.black : java.awt.Color.gray);
					g.drawLine(wCol, y, wCol, y + rowHeight - 1); // Lineas verticales

					if (iElement != null)
					{
						// The shared cell component is loaded with this row's value and
						// conditional color before drawValue renders it into the cell rectangle.
						iElement.setColumn(rowCells[j].getGXComponent(), j);
						subfile.setConditionalColor(rowCells[j], iElement);

						if (iElement.isSelected())
							g.setColor(java.awt.Color.gray);
						else
							g.setColor(new java.awt.Color(rowCells[j].getIComponent().getIBackground()));

						((ISubfileControl)rowCells[j].getIComponent()).drawValue(graphics, wCol + 1, y + 1, wIndex, rowHeight - 1);

						if (subfile.isCellSelectedAndNoaccepted(index, j) && !subfile.isTracking())
						{
							g.setColor(java.awt.Color.black);
							g.drawRect(wCol + 1, y + 1, wIndex - 1, rowHeight - 2);
						}
						// g is reset to the clip saved on entry before the next cell is drawn.
						g.setClip(clip);
					}
					else
					{
						g.setColor(java.awt.Color.white);
						g.fillRect(wCol + 1, y + 1, wIndex, rowHeight - 1);
					}
				}
				// As in the title band, the space to the right of the last visible column is
				// filled light gray.
				g.setColor(java.awt.Color.lightGray);
				g.fillRect(wCol + wIndex, y, getWidth() - wIndex - wCol, rowHeight);

			}
		}

		/// <summary>
		/// One action adapter is created on first use and shared by add and remove.
		/// </summary>
		private AWTActionListener getActionListener()
		{
			if (ActionListener == null)
				ActionListener = new AWTActionListener(this);
			return ActionListener;
		}

		public void removeActionListener(IActionListener l)
		{
			AWTSubfile comp = this;
			comp.getActionListener().removeListener(l);
		}

		public void addActionListener(IActionListener l)
		{
			AWTSubfile comp = this;
			comp.getActionListener().addListener(l);
		}

		/// <summary>
		/// Focus requires this component to be enabled and visible, and it also needs a parent that
		/// is present, visible and enabled.
		/// </summary>
		public bool canGetFocus()
		{
			java.awt.Container parent = getParent();
			bool parentHasFocus = (parent != null && parent.isVisible() && parent.isEnabled());
			return (isEnabled() && isVisible() && parentHasFocus);
		}

		public bool canGetFocusVisible()
		{
			return canGetFocus();
		}
	}
}
