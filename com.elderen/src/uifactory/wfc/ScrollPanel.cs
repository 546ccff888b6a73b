/*
 * Hosts child controls or a fixed-size drawing in a panel that scrolls in response to Win32 scroll
 * messages, and can paint through an off-screen bitmap. Layout drives the work: onLayout calls
 * showScrollBars, which measures the content, decides which bars are needed, stores the scrollable
 * extent in viewDimension and clamps the offset. The content is either the size given to
 * setViewSize or the extent of the docked and anchored children. Scroll messages and
 * scrollIntoView move the content through doScroll, and setScrollInfo then pushes the range and
 * position back to the bars. Bar visibility is kept in two flags that getCreateParams turns into
 * window style bits.
 */
using System;

namespace com.elderen.uifactory.wfc {
	public class ScrollPanel : com.ms.wfc.ui.Panel {
		/// <summary>
		/// Off-screen bitmap the size of the client area, used only while doubleBuffered is set; it
		/// is created lazily and discarded on resize and dispose.
		/// </summary>
		private com.ms.wfc.ui.Bitmap buffer;
		/// <summary>
		/// Scrollable content extent; showScrollBars resets it to the client size and enlarges it
		/// only while a bar is visible.
		/// </summary>
		private com.ms.wfc.ui.Point viewDimension;
		/// <summary>
		/// Current content offset, kept between (client size - viewDimension) and 0 by doScroll, so
		/// it is zero or negative.
		/// </summary>
		private com.ms.wfc.ui.Point scrollOffset;
		public const int NONE = 0;
		public const int SCROLL = 1;
		public const int AUTO_SCROLL = 2;
		public const int ZOOM_FIT = 3;
		public const int ZOOM_FIT_HORIZONTAL = 4;
		public const int ZOOM_FIT_VERTICAL = 5;
		public const int ZOOM_FIT_ANISOTROPIC = 6;
		/// <summary>
		/// Only bit 2 is tested for auto-scrolling, and it is set for AUTO_SCROLL (2), ZOOM_FIT (3)
		/// and ZOOM_FIT_ANISOTROPIC (6) but not for ZOOM_FIT_HORIZONTAL (4).
		/// </summary>
		private int mode;
		private bool doubleBuffered;
		/// <summary>
		/// Running totals of every offset change made by doScroll; they are never reset here.
		/// </summary>
		public int dx;
		public int dy;
		/// <summary>
		/// Null until setViewSize is called; it is read only when bit 2 of mode is clear.
		/// </summary>
		private com.ms.wfc.ui.Point viewSize;
		/// <summary>
		/// Gap kept between the content and the client edges by scrollIntoView, and added to the
		/// measured child extent.
		/// </summary>
		private com.ms.wfc.ui.Point margin;
		private bool isHScrollBarVisible;
		private bool isVScrollBarVisible;
		private static java.lang.Class scrollInfoClass;
		/// <summary>
		/// setMode(0) ends construction with a performLayout, so the bars are evaluated once the
		/// panel has layout.
		/// </summary>
		public ScrollPanel() {
			viewDimension = new com.ms.wfc.ui.Point(0, 0);
			scrollOffset = new com.ms.wfc.ui.Point(0, 0);
			mode = 0;
			margin = new com.ms.wfc.ui.Point(0, 0);
			setMode(0);
		}
		public virtual void setViewSize(com.ms.wfc.ui.Point point) {
			if ((object) point == null) {
				setViewSize(0, 0);
			} else {
				setViewSize(point.x, point.y);
			}
		}

		/// <summary>
		/// Only a real change is stored. Before the window exists, the new size is picked up by the
		/// next layout pass through onLayout.
		/// </summary>
		public virtual void setViewSize(int width, int height) {
			ScrollPanel scrollPanel = this;
			int i = 0;
			if ((object) viewSize == null) {
				i = 1;
			} else if (width != viewSize.x || height != viewSize.y) {
				i = 1;
			}
			if (i != 0) {
				viewSize = new com.ms.wfc.ui.Point(width, height);
				if (this.getCreated()) {
					scrollPanel.showScrollBars();
				}
			}
		}

		public virtual com.ms.wfc.ui.Point getViewSize() {
			return viewSize;
		}

		/// <summary>
		/// Acts only in a mode with bit 2 set, with at least one bar visible and a non-null
		/// control. Control bounds are already in scrolled client coordinates.
		/// </summary>
		public virtual void scrollIntoView(com.ms.wfc.ui.Control control) {
			ScrollPanel scrollPanel = this;
			if ((mode & 2) != 0) {
				if (isHScrollBarVisible || isVScrollBarVisible) {
					if ((object) control != null) {
						com.ms.wfc.ui.Rectangle bounds = control.getBounds();
						com.ms.wfc.ui.Rectangle client = this.getClientRect();
						int x = scrollOffset.x;
						int y = scrollOffset.y;
						int marginX = margin.x;
						int marginY = margin.y;
						// Left edge is inside the margin, so scroll right until it sits at the
						// margin: with offset -100, bounds.x 10 and margin 20, x becomes -90.
						if (bounds.x < marginX) {
							x = scrollOffset.x + marginX - bounds.x;
						} else if (bounds.x + bounds.width + marginX > client.width) {
							// Chooses the offset that puts the control's right edge plus margin at
							// the client's right edge, removing the current offset from bounds.x
							// first.
							x = client.width - (bounds.x + bounds.width + marginX - scrollOffset.x);
							// A control wider than the client minus the margins would lose its
							// left edge, so left alignment wins.
							if (x + bounds.x - scrollOffset.x < marginX) {
								x = scrollOffset.x + marginX - bounds.x;
							}
						}
						if (bounds.y < marginY) {
							y = scrollOffset.y + marginY - bounds.y;
						} else if (bounds.y + bounds.height + marginY > client.height) {
							y = client.height - (bounds.y + bounds.height + marginY - scrollOffset.y);
							if (y + bounds.y - scrollOffset.y < marginY) {
								y = scrollOffset.y + marginY - bounds.y;
							}
						}
						// doScroll clamps the requested offset to the scrollable range, and
						// setScrollInfo then moves the thumbs to match.
						scrollPanel.doScroll(x, y);
						scrollPanel.setScrollInfo();
					}
				}
			}
		}

		/// <summary>
		/// Any mode change triggers a layout pass, which re-evaluates the bars.
		/// </summary>
		public virtual void setMode(int newMode) {
			mode = newMode;
			this.performLayout();
		}

		public virtual int getMode() {
			return mode;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override com.ms.wfc.ui.CreateParams getCreateParams() {
			com.ms.wfc.ui.CreateParams createParams = base.getCreateParams();
			if (!isHScrollBarVisible) {
				// -1048577 is the complement of 1048576, so this clears that single bit, and
				// 1048576 is set when the horizontal flag is on; the vertical flag drives 2097152
				// the same way.
				createParams.style = createParams.style & -1048577;
			} else {
				createParams.style = createParams.style | 1048576;
			}
			if (!isVScrollBarVisible) {
				createParams.style = createParams.style & -2097153;
			} else {
				createParams.style = createParams.style | 2097152;
			}
			return createParams;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void wndProc(com.ms.wfc.app.Message message) {
			ScrollPanel scrollPanel = this;
			// Message 276 goes to handleHScroll and 277 goes to handleVScroll; every other message
			// goes to the base window procedure.
			if (message.msg != 276) {
				if (message.msg != 277) {
					base.wndProc(message);
				} else {
					scrollPanel.handleVScroll(message);
				}
			} else {
				scrollPanel.handleHScroll(message);
			}
		}

		/// <summary>
		/// Returns the field itself, so a caller sees later scrolling and can change the offset
		/// without clamping.
		/// </summary>
		public virtual com.ms.wfc.ui.Point getScrollOffset() {
			return scrollOffset;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void onLayout(com.ms.wfc.ui.LayoutEvent layoutEvent) {
			ScrollPanel scrollPanel = this;
			// For a child-triggered layout in auto-scroll modes, the children are laid out first
			// so that their bounds are current before they are measured.
			if ((object) layoutEvent.affectedControl != null) {
				if ((mode & 2) != 0) {
					base.onLayout(layoutEvent);
				}
			}
			// Bars and extent are recomputed before the final base layout, which lays the children
			// out within the new client area.
			scrollPanel.showScrollBars();
			scrollPanel.setScrollInfo();
			base.onLayout(layoutEvent);
		}

		/// <summary>
		/// Clamps the request to [min(client - view, 0), 0]. With a client width of 300 and a view
		/// of 500, minX is -200, so 50 becomes 0 and -250 becomes -200.
		/// </summary>
		private void doScroll(int x, int y) {
			com.ms.wfc.ui.Rectangle rectangle = this.getClientRect();
			int minX = Math.Min(rectangle.width - viewDimension.x, 0);
			int minY = Math.Min(rectangle.height - viewDimension.y, 0);
			if (x > 0) {
				x = 0;
			}
			if (x < minX) {
				x = minX;
			}
			if (y > 0) {
				y = 0;
			}
			if (y < minY) {
				y = minY;
			}
			int deltaX = 0;
			int deltaY = 0;
			if (scrollOffset.x != x) {
				deltaX = x - scrollOffset.x;
			}
			if (scrollOffset.y != y) {
				deltaY = y - scrollOffset.y;
			}
			scrollOffset.x = x;
			scrollOffset.y = y;
			// Only a real move shifts the window contents. The whole client area is then
			// invalidated, so everything is repainted as well as moved.
			if (deltaX != 0 || deltaY != 0) {
				dx = dx + deltaX;
				dy = dy + deltaY;
				com.ms.wfc.win32.Windows.ScrollWindowEx(this.getHandle(), deltaX, deltaY, null, this.getClientRect().toRECT(), 0, this.getClientRect().toRECT(), 7);
				this.invalidate();
			}
		}

		/// <summary>
		/// Does nothing and returns false when the requested bar state equals the current one.
		/// Otherwise an axis that loses its bar scrolls back to 0 before the flags change.
		/// </summary>
		private bool updateScrollBars(bool hScroll, bool vScroll) {
			ScrollPanel scrollPanel = this;
			if (hScroll != isHScrollBarVisible || vScroll != isVScrollBarVisible) {
				int x = scrollOffset.x;
				int y = scrollOffset.y;
				if (!hScroll) {
					x = 0;
				}
				if (!vScroll) {
					y = 0;
				}
				scrollPanel.doScroll(x, y);
				isHScrollBarVisible = hScroll;
				isVScrollBarVisible = vScroll;
				// Makes the framework re-read getCreateParams, which applies the new flags as
				// style bits.
				this.updateStyles();
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Mode 0 leaves the graphics untouched. Every other mode sets coordinate system 0 and
		/// passes (0,0) and the current scroll offset as the origin pair.
		/// </summary>
		public virtual void setGraphics(com.ms.wfc.ui.Graphics graphics) {
			if (mode != 0) {
				if (mode == 1
				    || mode == 2) {
					graphics.setCoordinateSystem(0);
				} else {
					graphics.setCoordinateSystem(0);
				}
				graphics.setCoordinateOrigin(new com.ms.wfc.ui.Point(0, 0), new com.ms.wfc.ui.Point(scrollOffset.x, scrollOffset.y));
			}
		}

		/// <summary>
		/// Does nothing until the window handle exists. Each visible bar gets a range of 0..nMax
		/// with a page of 100 and a position equal to the negated offset.
		/// </summary>
		private void setScrollInfo() {
			if (this.getHandleCreated()) {
				if (isHScrollBarVisible) {
					com.ms.win32.SCROLLINFO scrollInfo = new com.ms.win32.SCROLLINFO();
					if ((object) scrollInfoClass == null) {
						java.lang.Class infoClass = classForName("com.ms.win32.SCROLLINFO");
						scrollInfoClass = infoClass;
					}
					scrollInfo.cbSize = com.ms.dll.DllLib.sizeOf(scrollInfoClass);
					scrollInfo.fMask = 7;
					scrollInfo.nMin = 0;
					// The page size of 100 is added to the overflow: with a view of 500 and a
					// client of 300, nMax is 300.
					scrollInfo.nMax = viewDimension.x + 100 - this.getClientRect().width;
					scrollInfo.nPos = -scrollOffset.x;
					scrollInfo.nPage = 100;
					com.ms.wfc.win32.Windows.SetScrollInfo(this.getHandle(), 0, scrollInfo, true);
				}
				if (isVScrollBarVisible) {
					com.ms.win32.SCROLLINFO scrollInfo1 = new com.ms.win32.SCROLLINFO();
					if ((object) scrollInfoClass == null) {
						java.lang.Class infoClass1 = classForName("com.ms.win32.SCROLLINFO");
						scrollInfoClass = infoClass1;
					}
					scrollInfo1.cbSize = com.ms.dll.DllLib.sizeOf(scrollInfoClass);
					scrollInfo1.fMask = 7;
					scrollInfo1.nMin = 0;
					scrollInfo1.nMax = viewDimension.y + 100 - this.getClientRect().height;
					scrollInfo1.nPos = -scrollOffset.y;
					scrollInfo1.nPage = 100;
					com.ms.wfc.win32.Windows.SetScrollInfo(this.getHandle(), 1, scrollInfo1, true);
				}
			}
		}

		/// <summary>
		/// Sized from the client rectangle at the time of the call, which is why onResize rebuilds
		/// it.
		/// </summary>
		private void createBuffer() {
			if (doubleBuffered) {
				com.ms.wfc.ui.Rectangle rectangle = this.getClientRect();
				buffer = new com.ms.wfc.ui.Bitmap(rectangle.width, rectangle.height);
			}
		}

		private void handleHScroll(com.ms.wfc.app.Message message) {
			ScrollPanel scrollPanel = this;
			// A zero lParam marks the window's own scroll bar; messages from other scroll bar
			// controls go to the base procedure.
			if (message.lParam == 0) {
				com.ms.wfc.ui.Rectangle rectangle = this.getClientRect();
				int position = -scrollOffset.x;
				// Position is the positive form of the offset, and maxPosition is the overflow: a
				// view of 500 in a client of 300 gives 200.
				int maxPosition = -(rectangle.width - viewDimension.x);
				switch (com.ms.wfc.win32.Util.LOWORD(message.wParam)) 
				{
				case 0: 
					if (position <= 5) {
						position = 0;
					} else {
						position += -5;
					}
					break;
				case 1:
					// Steps of 5 and 100 snap to the end instead of overshooting: at 198, a step
					// of 5 gives 200, not 203.
					if (position >= maxPosition - 5) {
						position = maxPosition;
					} else {
						position += 5;
					}
					break;
				case 2:
					if (position <= 100) {
						position = 0;
					} else {
						position += -100;
					}
					break;
				case 3:
					if (position >= maxPosition - 100) {
						position = maxPosition;
					} else {
						position += 100;
					}
					break;
				case 4:
				case 5:
					// Codes 4 and 5 take the thumb position from the high word of wParam. Unknown
					// codes leave the position unchanged.
					position = com.ms.wfc.win32.Util.HIWORD(message.wParam);
					break;
				}
				// Converted back to a negative offset; doScroll clamps it again, so the thumb
				// position cannot leave the range.
				scrollPanel.doScroll(-position, scrollOffset.y);
				scrollPanel.setScrollInfo();
			} else {
				base.wndProc(message);
			}
		}

		/// <summary>
		/// Mirrors handleHScroll for the vertical axis, using heights and offset y.
		/// </summary>
		private void handleVScroll(com.ms.wfc.app.Message message) {
			ScrollPanel scrollPanel = this;
			if (message.lParam == 0) {
				com.ms.wfc.ui.Rectangle rectangle = this.getClientRect();
				int position = -scrollOffset.y;
				int maxPosition = -(rectangle.height - viewDimension.y);
				switch (com.ms.wfc.win32.Util.LOWORD(message.wParam)) 
				{
				case 0: 
					if (position <= 0) {
						position = 0;
					} else {
						position += -5;
					}
					break;
				case 1:
					if (position >= maxPosition - 5) {
						position = maxPosition;
					} else {
						position += 5;
					}
					break;
				case 2:
					if (position <= 100) {
						position = 0;
					} else {
						position += -100;
					}
					break;
				case 3:
					if (position >= maxPosition - 100) {
						position = maxPosition;
					} else {
						position += 100;
					}
					break;
				case 4:
				case 5:
					position = com.ms.wfc.win32.Util.HIWORD(message.wParam);
					break;
				}
				scrollPanel.doScroll(scrollOffset.x, -position);
				scrollPanel.setScrollInfo();
			} else {
				base.wndProc(message);
			}
		}

		/// <summary>
		/// Sets framework style bit 4 from the flag. The bitmap itself is created by onPaint on
		/// first use.
		/// </summary>
		public virtual void setDoubleBuffer(bool doubleBuffer) {
			doubleBuffered = doubleBuffer;
			if (!doubleBuffered) {
				this.setStyle(4, false);
			} else {
				this.setStyle(4, true);
			}
		}

		/// <summary>
		/// Releases the bitmap before the base control is disposed.
		/// </summary>
		public override void dispose() {
			if ((object) buffer != null) {
				buffer.dispose();
				buffer = null;
			}
			base.dispose();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void onResize(com.ms.wfc.core.Event e) {
			ScrollPanel scrollPanel = this;
			base.onResize(e);
			// Before the window is created, nothing is rebuilt. Afterwards the old bitmap is freed
			// and a new one of the new client size replaces it.
			if (this.getCreated()) {
				if ((object) buffer != null) {
					buffer.dispose();
					buffer = null;
				}
				scrollPanel.createBuffer();
				this.invalidate();
			}
		}

		public virtual bool getDoubleBuffer() {
			return doubleBuffered;
		}

		private static java.lang.Class classForName(string className) {
			try {
				return java.lang.Class.forName(className);
			} catch (java.lang.ClassNotFoundException classNotFoundException) {
				throw new java.lang.NoClassDefFoundError(classNotFoundException.getMessage());
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override void onPaint(com.ms.wfc.ui.PaintEvent paintEvent) {
			ScrollPanel scrollPanel = this;
			// In buffered mode the base paints into the bitmap, which is then copied to the screen
			// in one drawImage at (0,0).
			if (!doubleBuffered) {
				base.onPaint(paintEvent);
			} else {
				if ((object) buffer == null) {
					scrollPanel.createBuffer();
				}
				com.ms.wfc.ui.Graphics g = paintEvent.graphics;
				com.ms.wfc.ui.Graphics g1 = buffer.getGraphics();
				// Copies colours, font, brush and pen so that the base painting into the bitmap
				// looks the same as painting onto the screen.
				g1.setBackColor(g.getBackColor());
				g1.setTextColor(g.getTextColor());
				g1.setFont(g.getFont());
				g1.setBrush(g.getBrush());
				g1.setPen(g.getPen());
				// The original clip rectangle is kept, so the base painting is limited to the same
				// region of the bitmap.
				base.onPaint(new com.ms.wfc.ui.PaintEvent(g1, paintEvent.clipRect));
				g1.dispose();
				paintEvent.graphics.drawImage(buffer, 0, 0);
			}
		}

		public virtual void setMargin(com.ms.wfc.ui.Point point) {
			if ((object) point == null) {
				setMargin(0, 0);
			} else {
				setMargin(point.x, point.y);
			}
		}

		/// <summary>
		/// A real change relayouts only when auto-scrolling with a bar visible, because only then
		/// does the margin affect the extent.
		/// </summary>
		public virtual void setMargin(int x, int y) {
			if (x != margin.x || y != margin.y) {
				margin.x = x;
				margin.y = y;
				if ((mode & 2) != 0) {
					if (isHScrollBarVisible || isVScrollBarVisible) {
						this.performLayout();
					}
				}
			}
		}

		/// <summary>
		/// Returns a copy, so callers cannot change the margin without setMargin.
		/// </summary>
		public virtual com.ms.wfc.ui.Point getMargin() {
			if ((object) margin == null) {
				margin = new com.ms.wfc.ui.Point(0, 0);
			}
			return new com.ms.wfc.ui.Point(margin.x, margin.y);
		}

		/// <summary>
		/// Starts every pass from no bars and a zero offset, measures the content, then decides and
		/// applies the bars. flag records whether anything changed.
		/// </summary>
		private void showScrollBars() {
			ScrollPanel scrollPanel = this;
			bool flag = false;
			if (isHScrollBarVisible || isVScrollBarVisible) {
				// Hiding the bars first lets the client rectangle be measured at its full size.
				flag = scrollPanel.updateScrollBars(false, false);
			}
			com.ms.wfc.ui.Rectangle rectangle = this.getClientRect();
			viewDimension.x = rectangle.width;
			viewDimension.y = rectangle.height;
			scrollOffset.y = 0;
			scrollOffset.x = 0;
			int width = 0;
			int height = 0;
			bool hScroll = false;
			bool vScroll = false;
			// Outside the auto-scroll modes, the extent comes only from viewSize, and a non-zero
			// width or height proposes a bar on that axis.
			if ((mode & 2) == 0) {
				if ((object) viewSize != null) {
					width = viewSize.x;
					height = viewSize.y;
					if (width != 0) {
						hScroll = true;
					}
					if (height != 0) {
						vScroll = true;
					}
				}
			} else if (this.getControlCount() != 0) {
				// First pass: children with dock value 2 add their height and those with dock
				// value 4 add their width, shifting the area the other children fill.
				int offsetX = margin.x;
				int offsetY = margin.y;
				for (int index = 0; index < this.getControlCount(); index++) {
					com.ms.wfc.ui.Control control = this.getControl(index);
					if ((object) control != null) {
						int dock = control.getDock();
						if (dock == 2) {
							offsetY += control.getSize().y;
						} else if (dock == 4) {
							offsetX += control.getSize().x;
						}
					}
				}
				// Second pass: the largest right and bottom edges of the children that still count
				// on each axis become the content extent.
				for (int index1 = 0; index1 < this.getControlCount(); index1++) {
					bool countsHorizontally = true;
					bool countsVertically = true;
					com.ms.wfc.ui.Control control1 = this.getControl(index1);
					if ((object) control1 == null) {
						continue;
					}
					// Dock value 1 excludes a child horizontally and 3 excludes it vertically;
					// values 2, 4 and 5 exclude it on both axes.
					switch (control1.getDock()) {
					case 1:
						countsHorizontally = false;
						break;
					case 2:
					case 4:
					case 5:
						countsHorizontally = false;
						countsVertically = false;
						break;
					case 3:
						countsVertically = false;
						break;
					}
					// On each axis a child counts only if anchor bit 4 is set and bit 8 is clear
					// (horizontal), or bit 1 is set and bit 2 is clear (vertical).
					int anchor = control1.getAnchor();
					if ((anchor & 8) != 0) {
						countsHorizontally = false;
					}
					if ((anchor & 4) == 0) {
						countsHorizontally = false;
					}
					if ((anchor & 2) != 0) {
						countsVertically = false;
					}
					if ((anchor & 1) == 0) {
						countsVertically = false;
					}
					com.ms.wfc.ui.Rectangle bounds = control1.getBounds();
					int right = offsetX + bounds.x + bounds.width - scrollOffset.x;
					int bottom = offsetY + bounds.y + bounds.height - scrollOffset.y;
					if (right > width && countsHorizontally) {
						hScroll = true;
						width = right;
					}
					if (bottom > height && countsVertically) {
						vScroll = true;
						height = bottom;
					}
				}
			}
			if (width != 0 || height != 0) {
				com.ms.wfc.ui.Rectangle rectangle1 = new com.ms.wfc.ui.Rectangle(rectangle.x, rectangle.y, rectangle.width, rectangle.height);
				if (isHScrollBarVisible) {
					rectangle.height = rectangle.height + com.ms.wfc.app.SystemInformation.getHorizScrollBarHeight();
				}
				if (isVScrollBarVisible) {
					rectangle.width = rectangle.width + com.ms.wfc.app.SystemInformation.getVertScrollBarWidth();
				}
				// An axis whose extent fits the full client area drops its bar.
				if (width <= rectangle.width) {
					hScroll = false;
				}
				if (height <= rectangle.height) {
					vScroll = false;
				}
				// rectangle1 is the client area that remains after the newly needed bars take
				// their space.
				if (hScroll && !isHScrollBarVisible) {
					rectangle1.height = rectangle1.height - com.ms.wfc.app.SystemInformation.getHorizScrollBarHeight();
				}
				if (vScroll && !isVScrollBarVisible) {
					rectangle1.width = rectangle1.width - com.ms.wfc.app.SystemInformation.getVertScrollBarWidth();
				}
				// Each bar takes space from the other axis. For a 300x200 client with 17-pixel
				// bars and content of 350x190, the horizontal bar leaves 183 pixels of height, so
				// a vertical bar is also needed.
				if (hScroll && height > rectangle1.height) {
					vScroll = true;
				}
				if (vScroll && width > rectangle1.width) {
					hScroll = true;
				}
				// An axis without a bar keeps the client size as its extent.
				if (!hScroll) {
					width = rectangle.width;
				}
				if (!vScroll) {
					height = rectangle.height;
				}
				if (scrollPanel.updateScrollBars(hScroll, vScroll)) {
					flag = true;
				}
				if (isHScrollBarVisible || isVScrollBarVisible) {
					if (viewDimension.x != width || viewDimension.y != height) {
						viewDimension.x = width;
						viewDimension.y = height;
						flag = true;
					}
					com.ms.wfc.ui.Rectangle rectangle2 = this.getClientRect();
					// Keeps the offset from leaving empty space past the end of the content once
					// the client area has shrunk for the bars.
					int minX = rectangle2.width - width;
					int minY = rectangle2.height - height;
					int x = (isHScrollBarVisible ? scrollOffset.x : 0);
					int y = (isVScrollBarVisible ? scrollOffset.y : 0);
					if (x < minX) {
						x = minX;
					}
					if (y < minY) {
						y = minY;
					}
					scrollPanel.doScroll(x, y);
				}
			}
			// A change in bars or extent triggers another layout, so the children are laid out in
			// the new client area.
			if (flag) {
				this.performLayout();
			}
		}

		public virtual bool isVScrollVisible() {
			return isVScrollBarVisible;
		}

		public virtual bool isHScrollVisible() {
			return isHScrollBarVisible;
		}

		/// <summary>
		/// Returns the field itself, which showScrollBars changes in place.
		/// </summary>
		public virtual com.ms.wfc.ui.Point getViewDimension() {
			return viewDimension;
		}

		/// <summary>
		/// Hides both bars; any axis that had a bar scrolls back to 0.
		/// </summary>
		public virtual void calcScroll() {
			ScrollPanel scrollPanel = this;
			scrollPanel.updateScrollBars(false, false);
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public override object MemberwiseClone() {
			object clone = base.MemberwiseClone();
			return (ScrollPanel) clone;
		}
	}
}
