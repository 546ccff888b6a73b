/*
 * Wraps a WFC check box so the UI factory can use it as its toolkit-neutral checkbox, turning
 * calls such as getState, setIBackground and addItemListener into WFC control calls. The first
 * mouse listener or item listener hooks one WFC event handler, and that handler passes each event
 * to every registered listener. setState raises isSelectingState around the change, so these
 * handlers stay quiet during programmatic updates. drawValue, the margin getters and setColWidth
 * let another component paint a centered CHECK_SIZE box in place of the live control.
 */
using System;
using com.ms.wfc.ui;
using com.ms.wfc.core;

using java.util;

namespace com.elderen.uifactory.wfc
{
   public class WFCCheckbox : com.ms.wfc.ui.CheckBox, ICheckbox, IFillParent
	{
		/// <summary>
		/// Owning WFC panel, taken from the GXPanel passed to the constructor; it stays null when
		/// that argument is null, and then setFillParent does nothing.
		/// </summary>
		public WFCPanel panel;
		/// <summary>
		/// True only while setState runs; mouseClicked and itemStateChanged skip their listeners
		/// while it is set.
		/// </summary>
		private bool isSelectingState;
		private WFCKeyListener KeyListener;
		private bool focusTraversable = false;
		private WFCFocusListener FocusListener = null;
		private java.util.Vector mouseList = new java.util.Vector();
		private java.util.Vector itemListeners = new java.util.Vector();
		/// <summary>
		/// Side of the square check glyph in pixels; drawing, the real width and height, and the
		/// left margin all use it.
		/// </summary>
		private const int CHECK_SIZE = 13;
		/// <summary>
		/// Column width from setColWidth; only getLeftMargin reads it.
		/// </summary>
		private int width;
		public string tooltip = "";
		
		public WFCCheckbox(com.elderen.ui.GXPanel panel, string t)
		{
			setText(t);
			setAnchor(com.elderen.uifactory.wfc.WFCUIFactory.defaultAnchor);
			// Tab stop off matches the false default of focusTraversable, and setFocusTraversable
			// keeps the two in step.
			setTabStop(false);
			if (panel != null)
				this.panel = (com.elderen.uifactory.wfc.WFCPanel)panel.getIPanel();
		}		

		public virtual void setFillParent(bool fillParent)
		{
			if (panel != null)
			{
				if (fillParent)
					panel.addFillParentListener(this);
				else
					panel.removeFillParentListener(this);
			}
			// Skipped when panel is null, since fillParentChanged dereferences panel.
			if (panel != null)
				fillParentChanged(this);
		}

		/// <summary>
		/// Takes its background from whatever the panel reports at this control's location. A
		/// WFCGXRectangle gives its fill color, any other component gives its background, and if
		/// nothing is found the panel's own background is used. Needs panel to be non-null.
		/// </summary>
		public virtual void fillParentChanged(com.elderen.uifactory.IComponent source)
		{
			com.elderen.uifactory.IComponent component = (com.elderen.uifactory.IComponent)panel.getComponentAt(getLocation());
			if (component != null)
			{
				if (!(component is com.elderen.uifactory.wfc.WFCGXRectangle))
					setIBackground(component.getIBackground());
				else
					setBackColor(new com.ms.wfc.ui.Color(((com.elderen.uifactory.wfc.WFCGXRectangle)component).getFillColor()));
				invalidate();
			}
			else
				setIBackground(panel.getIBackground());
		}

		public virtual IComponent getIComponent()
		{
			return this;
		}

		/// <summary>
		/// Reports every dialog key as not handled and does not call the base implementation.
		/// </summary>
		public override bool processDialogKey(int keyData) 
		{
			return false;
		}
		public virtual bool isEventSource(object source) 
		{
			if (source == this)
				return true;
			return false;
		}

		public virtual object getUIPeer()
		{
			return this;
		}

		public override void setVisible(bool v) 
		{

			base.setVisible(v);
			// Raising the control after showing keeps it above siblings that overlap it.
			this.bringToFront();
		}

		public virtual System.String getLabel()
		{
			return getText();
		}
		
		public virtual void setLabel(System.String label)
		{
			setText(label);
		}
		
		/// <summary>
		/// Unlike setState, this leaves isSelectingState false, so a resulting check-state change
		/// reaches the item listeners.
		/// </summary>
		public virtual void setStateEvent(bool b)
		{
			setChecked(b);
		}
				
		public virtual void setStateClick(bool b)
		{
			setChecked(b);
		}
		
		public virtual void setState(bool b)
		{
			isSelectingState = true;
			setChecked(b);
			isSelectingState = false;
		}
		
		public virtual bool getState()
		{
			return getChecked();
		}
		
		/// <summary>
		/// Returns Int32.MaxValue when there is no parent.
		/// </summary>
		public virtual int getParentIBackground()
		{
			if (getParent() != null)
				return getParent().getBackColor().getRGB();
			else
				return System.Int32.MaxValue;
		}
		
		public virtual int getIBackground()
		{

			return getBackColor().getRGB();
		}
		
		public virtual int getIForeground()
		{
			return getForeColor().getRGB();
		}
		
		public virtual void setIBackground(int rgb)
		{
			setBackColor(new Color(rgb));
		}
		
		public virtual void setIForeground(int rgb)
		{
			setForeColor(new Color(rgb));
		}
		
		public virtual IFont getIFont()
		{
			return new com.elderen.uifactory.wfc.WFCFont(getFont());
		}
		
		public virtual void  setIFont(IFont f)
		{
			setFont((Font) f.getUIPeer());
		}
		
		private WFCKeyListener getKeyListener()
		{
			if (KeyListener == null)
			{
				KeyListener = new WFCKeyListener(this);
			}
			return KeyListener;
		}
		
		public virtual void removeKeyListener(com.elderen.uifactory.IKeyListener l)
		{
			WFCCheckbox _this = this;
			_this.getKeyListener().removeListener(l);
		}
		
		public virtual void addKeyListener(com.elderen.uifactory.IKeyListener l)
		{
			WFCCheckbox _this = this;
			_this.getKeyListener().addListener(l);
		}
		
		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}
		
		public virtual void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
			setTabStop(focusTraversable);
		}
		
		public virtual bool isEnabled()
		{
			return getEnabled();
		}
		
		public virtual bool isVisible()
		{
			return getVisible();
		}
		
		/// <summary>
		/// Only marks the control for repainting; repaint pushes pending painting through update.
		/// </summary>
		public virtual void validate()
		{
			invalidate();
		}
		
		/// <summary>
		/// Asserts permission 1 through PolicyEngine before making this the form's active control;
		/// getForm must not return null.
		/// </summary>
		public virtual void requestFocus()
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			getForm().setActiveControl(this);
		}
		
		public virtual void repaint()
		{
			update();
		}
		
		private WFCFocusListener getFocusListener()
		{
			if (FocusListener == null)
			{
				FocusListener = new WFCFocusListener(this);
			}
			return FocusListener;
		}
		
		public virtual void removeFocusListener(com.elderen.uifactory.IFocusListener l)
		{
			WFCCheckbox _this = this;
			_this.getFocusListener().removeListener(l);
		}
		
		public virtual void addFocusListener(com.elderen.uifactory.IFocusListener l)
		{
			WFCCheckbox _this = this;
			_this.getFocusListener().addListener(l);
		}
		

		public virtual void addMouseListener(IMouseListener l) 
		{
			mouseList.addElement(l); 
			// Only the first listener hooks mouse-down, so the handler is added once and later
			// listeners share it.
			if (mouseList.size() == 1)
			{
				addOnMouseDown(new com.ms.wfc.ui.MouseEventHandler(this, "mouseClicked"));
			}
		}
		
		/// <summary>
		/// Runs on mouse-down but calls mouseReleased on each listener, in registration order, with
		/// a wrapped event; nothing is sent while setState is in progress.
		/// </summary>
		public virtual void mouseClicked(object source, com.ms.wfc.ui.MouseEvent e) 
		{
			if (!isSelectingState)
			{
				java.util.Enumeration elements = mouseList.elements();
				while (elements.hasMoreElements())
				{
					((IMouseListener)elements.nextElement()).mouseReleased(new com.elderen.uifactory.wfc.WFCMouseEvent(this, e));
				}
			}
		}
		
		/// <summary>
		/// Check-state handler hooked by name in addItemListener; it wraps the WFC event and passes
		/// it to every item listener.
		/// </summary>
		private void itemStateChanged(object source, com.ms.wfc.core.Event e)
		{
			if (!isSelectingState)
			{
				java.util.Enumeration elements = itemListeners.elements();
				while (elements.hasMoreElements())
				{
					((IItemListener)elements.nextElement()).itemStateChanged(new com.elderen.uifactory.wfc.WFCItemEvent(source, e));
				}
			}
		}

		public virtual void addItemListener(IItemListener l)
		{
			itemListeners.addElement(l);
			if (itemListeners.size() == 1)
			{
				addOnCheckStateChanged(new com.ms.wfc.core.EventHandler(this, "itemStateChanged"));
			}
		}
	
		/// <summary>
		/// Fills the cell with the back color, then draws a CHECK_SIZE square centered in it to
		/// show the current state.
		/// </summary>
		public virtual void drawValue(IGraphics graphics, int x, int y, int w, int h)
		{
			Graphics g = (Graphics) graphics.getUIPeer();
			g.setBrush(new Brush(getBackColor()));
			g.fill(x, y, w, h);
			int state = getCheckState();
			// Any state other than checked or unchecked, such as indeterminate, keeps the checked
			// look.
			int dfcState = ButtonState.CHECKED;
			if (state == CheckState.CHECKED)
				dfcState = ButtonState.CHECKED;
			else if (state == CheckState.UNCHECKED)
				dfcState = ButtonState.NORMAL;
			// For x = 10 and w = 40, left is 10 + (40 - 13) / 2 = 23.
			int left = x + (w - CHECK_SIZE) / 2;
			int top =y + (h - CHECK_SIZE) / 2;

			g.drawCheckBox(left, top, CHECK_SIZE, CHECK_SIZE, dfcState);
		}

		public virtual void parentUpdate()
		{
			getForm().update();
		}
			
		public virtual int getTopMargin()
		{
			return 0;
		}

		public virtual int getBottomMargin()
		{
			return 3;
		}

		public virtual void setColWidth(int width)
		{
			this.width = width;
		}
		
		public virtual int getRealHeight()
		{
			return CHECK_SIZE;
		}
		
		public virtual int getRealWidth()
		{
			return CHECK_SIZE;
		}
		
		public virtual int getLeftMargin()
		{
			// Centers the glyph in the column: width 40 gives (40 - 13) / 2 = 13, while a width
			// below 13 gives zero or less, e.g. 10 gives -1.
			return (width - CHECK_SIZE) / 2;
		}

		public override string ToString()
		{
			return "class " + this.GetType().FullName + " checkState: " + (getState() ? "true" : "false") + " size: " + getSize() + " pos: " + getLocation() + " vis " + (getVisible() ? "true" : "false");
		}

		public virtual void setTooltip(string tooltip)
		{
			// Stores the text and passes it to the owning form, which must be a WFCFrame.
			this.tooltip = tooltip;
			((com.elderen.uifactory.wfc.WFCFrame) getForm()).setTooltip(this, tooltip);
		}

		public virtual string getTooltip()
		{
			return tooltip;
		}

	}
}
