/*
 * Represents one live column of a grid subfile and is built from a GXColumnDefinition and its
 * owning GXSubfileBase. The constructor copies the definition's title, colours, font, width and
 * flags. It then registers the column as a mouse listener on its component, so clicks fire the
 * action listener and wheel movement scrolls the grid. Most setters change the column's component,
 * copy the change onto the optional pair component, and ask the grid to repaint the column or its
 * title. Visibility combines three flags: visible, gxVisible and alwaysShowing. Width changes call
 * back into the grid to recompute column widths, and the edit control is hidden and shown again
 * around the resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace com.elderen.ui{
	/// <summary>
	/// The class represents a column. It is used by both the GXTableSubfile and the GXNovaTabelSubfile classes
	/// </summary>
	public sealed class GXColumna : com.elderen.uifactory.IMouseListener
	{
		private GUIObject component;
		private GUIObject pairComponent;
		private GXColumnDefinition colDefinition;
		private GXSubfileBase grid;
		private int backGround;
		private int foreGround;
		private com.elderen.uifactory.IFont font;
		private String title;
		private bool visible;
		/// <summary>
		/// Index of this column in the grid. It is passed to every grid call that targets this
		/// column.
		/// </summary>
		private int num;
		/// <summary>
		/// Program-set visibility as 0 or 1. It is kept apart from visible, so isShowing can
		/// require both.
		/// </summary>
		private int gxVisible;
		private bool accepted;
		/// <summary>
		/// True only while the constructor runs. It stops the title setters and repaintTitle from
		/// calling the grid's paintTitle during construction.
		/// </summary>
		private bool initializing;
		private int widthToCol;
		/// <summary>
		/// initialWidth is the current column width. originalWidth is the grid width that
		/// getInternalWidth scales against.
		/// </summary>
		private int initialWidth;
		private int originalWidth;
		private int lastWidth;
		/// <summary>
		/// The definition's width, which no method here changes. restoreWidth uses it as the upper
		/// limit.
		/// </summary>
		private int originalColumnWidth;
		/// <summary>
		/// Stored as 0 or 1 and combined with accepted in isAccepted.
		/// </summary>
		private int enabled;
		private String tag;
		private String tooltip;
		private bool alwaysShowing;
		private com.elderen.uifactory.IActionListener actionListener;
		private bool sortAscending;

		public GXColumna( GXColumnDefinition colDefinition, int num, GXSubfileBase grid, int originalWidth)
		{
			visible=true;
			gxVisible=1;
			initializing = true;
			widthToCol = 0;
			enabled = 1;
			tag = "";
			alwaysShowing = false;
			sortAscending = false;
			this.colDefinition = colDefinition;
			this.component = colDefinition.getGUIObject();
			this.grid = grid;
			this.num = num;
			this.accepted = colDefinition.getAccept();
			this.initialWidth = colDefinition.getWidth();
			this.originalColumnWidth = colDefinition.getWidth();
			this.originalWidth = originalWidth;
			this.lastWidth= originalWidth;
			this.title = colDefinition.getTitle();
			// Because visible starts true, a definition marked invisible makes setVisible call
			// grid.setWidthToCols during construction.
			this.gxVisible = !colDefinition.getVisible() ? 0 : 1;
			setVisible(gxVisible==0 ? false : true);
			// setTitleFont calls repaintTitle, which skips painting while initializing is true.
			setTitleFont(colDefinition.getIFont());
			setTitleBackColor(colDefinition.getIBackground());
			setTitleForeColor(colDefinition.getIForeground());
			// Routes clicks to mouseClicked and wheel movement to mouseWheel.
			component.addMouseListener(this);
			initializing = false;
		}

		public GXSubfileBase getSubfile()
		{
			return grid;
		}

		public int getColumnNumber()
		{
			return num;
		}

		public GUIObject getPairComponent()
		{
			return pairComponent;
		}

		public void setPairComponent(GUIObject p)
		{
			// The column combo is linked to its pair, and the grid observes it, only when both
			// components are combo boxes.
			if (p.getGXComponent() is GXComboBox && component.getGXComponent() is GXComboBox)
			{
				((GXComboBox)component.getGXComponent()).setBrother(p.getGXComponent());
			((GXComboBox)component.getGXComponent()).getObservable().addObserver(grid);
			}
			this.pairComponent = p;
			// The pair component is attached to the grid's panel.
			pairComponent.setPanel(grid.getPanel());
		}

		public int getInternalWidth()
		{
			// Scales the width by the ratio of the current grid width to originalWidth. For
			// example, initialWidth 100, originalWidth 400 and a grid width of 600 give 150.
			return com.ms.vjsharp.util.Utilities.doubleToInt(initialWidth * ((double)grid.getWidth()/ (double)originalWidth));
		}

		public int getWidth()
		{
			return initialWidth;
		}


		public void addItemListener(com.elderen.uifactory.IItemListener listener)
		{
			com.elderen.uifactory.IComponent c = getGXComponent().getIComponent();
			// Only checkbox and item collection components receive the listener. Other component
			// kinds ignore it.
			if (c is com.elderen.uifactory.ICheckbox)
				((com.elderen.uifactory.ICheckbox) c).addItemListener(listener);
			else if (c is com.elderen.uifactory.IItemCollection)
				((com.elderen.uifactory.IItemCollection) c).addItemListener(listener);
		}

		public void setWidthToCol(int widthToCol)
	{
		this.widthToCol = widthToCol;
	}

		public void setGUIObject(GUIObject guiobject)
		{
			this.component = guiobject;
		}

		public GUIObject getGUIObject() 
		{
			return component;
		}

		public GXComponent getGXComponent()
		{
			return component.getGXComponent();
		}

		public bool isEventSource(Object source)
		{
			// Compares by reference against the column component's IComponent.
			return source == getGXComponent().getIComponent();
		}

		public GXColumnDefinition getColumnDefinition()
		{
			return colDefinition;
		}

		public String getStringValue()
		{
			return component.getCaption();
		}

		public bool isAccepted()
		{
			// When the grid has a current row, it decides through getNoaccept, given the column's
			// own accepted-and-enabled value. Otherwise that value is returned directly.
			if (grid.getCurrentElementNoSet()!=null)
				return !grid.getNoaccept(num, grid.getCurrentElementNoSet(), (accepted && enabled!=0));
			return (accepted && enabled!=0);
		}

		public bool getAlwaysShow()
		{
			return alwaysShowing;
		}

		public bool isVisible()
		{
			// alwaysShowing overrides visible. Unlike isShowing, this does not consult gxVisible.
			return ((alwaysShowing|| visible));
		}

		public void setAccept(bool value)
		{
			accepted = value;
		}

		public void addActionListener(com.elderen.uifactory.IActionListener l)
		{
			// Only one listener is kept, and a later call replaces the earlier one.
			actionListener = l;
		}

		public void mouseClicked(com.elderen.uifactory.IMouseEvent e)
		{
			doAction();
		}

		public void mousePressed(com.elderen.uifactory.IMouseEvent e)
		{
		}

		public void mouseReleased(com.elderen.uifactory.IMouseEvent e)
		{
		}

		public void mouseEntered(com.elderen.uifactory.IMouseEvent e)
		{
		}

		public void mouseExited(com.elderen.uifactory.IMouseEvent e)
		{
		}

		public void mouseWheel(com.elderen.uifactory.IMouseEvent e)
		{
		// A zero delta does nothing. A negative delta calls moveTo with 1, and a positive delta
		// calls it with 3.
		if (e.getWheelDelta()==0)
				return;
			if (e.getWheelDelta()<0)
				grid.moveTo(1,false, false);
			else
				grid.moveTo(3, false, false);
		}

		public void doAction()
		{
			// Does nothing when no listener has been added.
			if (actionListener!=null)
				actionListener.actionPerformed(com.elderen.uifactory.UIFactory.getActionEvent(getGXComponent().getIComponent(),1001,"click"));
		}

		public void sort(int order)
		{
			// Order 0 sorts ascending, and any other value sorts descending.
			sortAscending = (order==0 ? true : false);
			grid.sort( num, sortAscending);
		}

		public void sort()
		{
			bool x = true;
			// XOR with true flips the direction. Since sortAscending starts false, the first call
			// sorts ascending.
			sortAscending ^= x;
			grid.sort( num, sortAscending);
		}

		/// <summary>If value != 0, Set Font to Bold,
		/// If value == 0, Set Font to not Bold</summary>
		public void setFontBold(int value)
		{
			// Each font setter follows the same steps: change the component, copy the change to
			// the pair when one is set, then repaint the column.
			component.setFontBold(value);
			if (pairComponent!=null)
				pairComponent.setFontBold(value);
			grid.paintColumn(num);
		}
		public int getFontBold()
		{
			return component.getFontBold();
		}

		/// <summary>If value != 0, Set Font to Italic,
		/// If value == 0, Set Font to not Italic</summary>
		public void setFontItalic(int value)
		{
			component.setFontItalic(value);
			if (pairComponent!=null)
				pairComponent.setFontItalic(value);
			grid.paintColumn(num);
		}

		public int getFontItalic()
		{
			return component.getFontItalic();
		}

		public void setFontName(String value)
		{
			component.setFontName(value);
			if (pairComponent!=null)
				pairComponent.setFontName(value);
			grid.paintColumn(num);
		}

		public String getFontName()
		{
			return component.getFontName();
		}

		public void setFontSize(int value)
		{
			component.setFontSize(value);
			if (pairComponent!=null)
				pairComponent.setFontSize(value);
			grid.paintColumn(num);
		}

		public int getFontSize()
		{
			return component.getFontSize();
		}

		public void setFontStrikethru(int value)
		{
			component.setFontStrikethru(value);
			if (pairComponent!=null)
				pairComponent.setFontStrikethru(value);
			grid.paintColumn(num);
		}

		public int getFontStrikethru()
		{
			return component.getFontStrikethru();
		}

		public void setFontUnderline(int value)
		{
			component.setFontUnderline(value);
			if (pairComponent!=null)
				pairComponent.setFontUnderline(value);
			grid.paintColumn(num);
		}

		public int getFontUnderline()
		{
			return component.getFontUnderline();
		}

		public void setTitle(String title)
		{
			this.title = title;
			if (!initializing)
				repaintTitle();
		}

		public String getTitle()
		{
			return title;
		}

		public void setTitleForeColor(int c)
		{
			this.foreGround = c;
			if (!initializing)
				repaintTitle();
		}

		public int getTitleForeColor()
		{
			return foreGround;
		}

		public void setTitleBackColor(int c)
		{
			this.backGround = c;
			if (!initializing)
				repaintTitle();
		}

		public int getTitleBackColor()
		{
			return backGround;
		}

		public com.elderen.uifactory.IFont getTitleFont()
		{
			return font;
		}

		public void setTitleFont(com.elderen.uifactory.IFont font)
		{
			this.font = font;
			// This setter has no initializing check of its own, because repaintTitle makes that
			// check.
			repaintTitle();
		}

		public void setIForeground(int c)
		{
			component.setIForeground(c);
			if (pairComponent!=null)
				pairComponent.setIForeground(c);
			grid.paintColumn(num);
		}

		public int getIForeground()
		{
		// Reads the colour from the component's IComponent, so it gives the cell colour, not the
		// title colour held in foreGround.
		return component.getIComponent().getIForeground();
	}

		public void setIBackground(int c)
		{
			component.setIBackground(c);
			if (pairComponent!=null)
				pairComponent.setIBackground(c);
			grid.paintColumn(num);
		}

		public int getIBackground()
		{
		return component.getIComponent().getIBackground();
	}

		public int getVisible()
		{
			return((alwaysShowing|| visible) ? 1 : 0 );
		}

		public int getGXVisible()
		{
			// alwaysShowing forces 1 whatever gxVisible holds.
			if (alwaysShowing)
				return(1);
			else
				return(gxVisible);
		}

		public void setGXVisible(int value)
		{
			gxVisible=value;
			// Also updates the visible flag and has the grid refresh the column.
			setVisible(value);
		}

		public void setVisible(int value)
		{
			setVisible((value==0 ? false : true) );
			// The grid shows or hides the column after the local flag is updated.
			grid.showDeletedColumn(num);
		}

		public void setVisible(bool vis)
		{
			// Column widths are recomputed only when the flag really changes.
			if (visible!=vis)
				grid.setWidthToCols();
			this.visible = vis;
		}

		public bool isShowing()
		{	
			// Requires both the program flag and visible, unless alwaysShowing is set.
			return((alwaysShowing  || (gxVisible !=0 && visible )) ? true : false );
		}
	
		public void repaint()
		{
		}

		public void repaintTitle() 
		{
			if (!initializing)
				grid.paintTitle(num);
		}

		public int getAlignment()
		{
			// String, date and combo box columns return 0, and all others return 1.
			if (component is GUIObjectString || component is GUIObjectDate || getGXComponent() is GXComboBox)
				return 0;
			else
				return 1;
		}

		public bool isEnabled()
		{
			return enabled==0 ? false : true;
		}

		public int getEnabled()
		{
			return enabled;
		}

		public void setEnabled(bool enabled)
		{
			this.enabled = !enabled ? 0 : 1;
			// Stores the flag locally, then passes it to the grid for this column.
			grid.setEnabled(num, enabled);
 
		}

		/// <summary>
		/// 0 is passed as false and any other value as true. The local enabled field is left as it
		/// is.
		/// </summary>
		public void setEnabled(int enabled)
		{
			// The grid stores the enabled flag through setEnabledFlag.
			grid.setEnabled(num, enabled == 0 ? false : true);
		}


		/// <summary>
		/// This method just changes the flag, it is used when loading fields at execution time
		/// </summary>
		/// <param name="enabled"></param>
		public void setEnabledFlag(bool enabled)
		{
			this.enabled = !enabled ? 0 : 1;
		}

		public void setTag(String tag)
		{
			this.tag = tag;
		}

		public String getTag()
		{
			return tag;
		}

		public void setTooltip(String tooltip)
		{
			this.tooltip = tooltip;
		}

		public String getTooltip()
		{
			return tooltip;
		}

		public void setOriginalWidth(int width)
		{
			originalWidth = width;
		}

		public void restoreWidth(int width)
		{
			// Uses width only if it is below the definition width, and otherwise resets to the
			// definition width. For example, with a definition width of 120, restoreWidth(80) sets
			// 80 and restoreWidth(200) sets 120. Nothing happens when the column is already at the
			// target width.
			if (originalColumnWidth> width)
			{
				if (initialWidth!=width)
				{
					initialWidth = width;
					grid.setWidthToCols();
					grid.hideEdit();
					grid.repaint();
					setComponentWidth(width);
					grid.showEdit();							
				}
			}
			else
			{
				if (initialWidth!=originalColumnWidth)
				{
					initialWidth = originalColumnWidth;
					grid.setWidthToCols();
					grid.hideEdit();
					grid.repaint();
					setComponentWidth(originalColumnWidth);
					grid.showEdit();							
				}
			}
		}


		public void setWidth(int width)
		{
			initialWidth = width;
			// Recomputes grid widths, hides the edit control, repaints the grid, resizes the
			// components, and finally shows the edit control again.
			grid.setWidthToCols();
			grid.hideEdit();
			grid.repaint();
			setComponentWidth(width);
			grid.showEdit();
		}

		private void setComponentWidth(int width)
		{
			// Checkbox columns keep their component size. For every other kind, the component and
			// any pair component are resized.
			if (!(this.getGXComponent() is GXCheckBox))
			{
				component.setWidth(width);
				if (pairComponent!=null)
				{
					pairComponent.setWidth(width);
					// Under SWT, a combo box pair is hidden after resizing.
					if (com.elderen.uifactory.UIFactory.isSWT() && pairComponent.getGXComponent() is GXComboBox)
						pairComponent.setVisible(0);
				}
			}
		}

		public void setDescription(String description)
		{
			if (component.getGXComponent() is GXComboBox)
				((GXComboBox)component.getGXComponent()).setDescription(description);
		}

		public String getDescription()
		{
			if (component.getGXComponent() is GXComboBox)
				return ((GXComboBox)component.getGXComponent()).getDescription();
			// Columns that are not combo boxes report an empty description.
			return "";
		}

		public void alwaysshow(int alwaysShowing)
		{
			// Any nonzero value turns always-show on, and the grid is repainted either way.
			this.alwaysShowing = alwaysShowing==0 ? false : true;
			grid.repaint();
		}

		public void alwaysshow(java.math.BigDecimal alwaysShowing)
		{
			// The BigDecimal is reduced with intValue, so only its integer part decides.
			alwaysshow(alwaysShowing.intValue());
		}

		public void alwaysshow()
		{
			// The no-argument form turns always-show on.
			alwaysshow(1);
		}

		public void setIMEMode(string imeMode)
		{
			// Only edit components take an IME mode, and other kinds ignore it.
			if (component.getGXComponent() is GXEdit)
				((GXEdit)component.getGXComponent()).setIMEMode(imeMode);
		}

	   public void addContextAction( string action, string caption)
	 {
	  // The context menu methods go only to the column's component, not to the pair component.
	  component.addContextAction(action, caption );
    }

   public void addContextAction( com.elderen.uifactory.IContextMenuListener contextHandler, String action, String caption )
	 {
	  component.addContextAction(contextHandler, action, caption );
    }

   public void addContextSeparator()
	 {
	  component.addContextSeparator();
    }

   public void addContextAction( GXWorkpanel wkp, com.elderen.uifactory.IGXButton btn, String caption )
	 {
	  component.addContextAction(wkp, btn, caption );
	 }

	} // end of class GXColumna

} // end of namespace com.elderen.ui
