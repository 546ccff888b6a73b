/*
 * Wraps a WFC combo box as the UI factory's choice control and owner-draws every item, so selected
 * entries get colors derived from the control's own foreground and background. gxStyle chooses
 * between a fixed drop-down list and an editable drop-down that opens on focus. Key, focus, mouse
 * and item listeners are handed to WFC listener wrappers that are created on first use. Static
 * state shared by all instances ties addItem to UIUpdaterTask: addItem pulses a shared lock, and
 * the task then keeps sending a ResizeTask to the control's thread through Runner until the add
 * finishes.
 */
using System;
using com.ms.wfc.ui;
using com.ms.wfc.core;

using java.lang;

namespace com.elderen.uifactory.wfc
{
   public class WFCChoice : com.ms.wfc.ui.ComboBox, IChoice, IFillParent
	{
		/// <summary>
		/// 0 selects DROPDOWNLIST; 1 selects an editable DROPDOWN that also opens its list on
		/// focus.
		/// </summary>
		private int gxStyle = 0;
		public WFCPanel panel;
		private static Thread updaterThread;
		/// <summary>
		/// Shared by every WFCChoice: addItem sets this flag and currentChoice under UIUpdaterLock
		/// and pulses it, and UIUpdaterTask waits on the lock and calls UIUpdater while the flag
		/// stays true.
		/// </summary>
		private static bool UIUpdaterFlag = false;
		private static WFCChoice currentChoice;
		private static System.Object UIUpdaterLock = new System.Object();
		
		/// <summary>
		/// True only while select runs, as reported by isSelectingState.
		/// </summary>
		private bool selectingState = false;
		private WFCFocusListener FocusListener;
	
		private bool focusTraversable = false;
		private WFCKeyListener KeyListener;
		private WFCMouseListener mouseListener;
		private WFCItemListener ItemListener;
		private int width;
		private string tooltip;

		public WFCChoice(com.elderen.ui.GXPanel panel)
		{
			setAnchor(com.elderen.uifactory.wfc.WFCUIFactory.defaultAnchor);
			setStyle(ComboBoxStyle.DROPDOWNLIST);
			addOnClick(new com.ms.wfc.core.EventHandler(this, "doDropDown"));
			setTabStop(false);
			setIntegralHeight(false);
			// Owner-draw mode makes comboBox1_drawItem paint every item.
			setDrawMode(DrawMode.OWNERDRAWFIXED);
			addOnDrawItem(new DrawItemEventHandler(this, "comboBox1_drawItem"));
			addOnGotFocus(new com.ms.wfc.core.EventHandler(this, "gotFocus"));
			if (panel != null)
				this.panel = (com.elderen.uifactory.wfc.WFCPanel)((panel).getIPanel());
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
			if (panel != null)
				fillParentChanged(this);
		}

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

		public virtual void gotFocus(System.Object sender, com.ms.wfc.core.Event e)
		{
			if (gxStyle == 1) setDroppedDown(true);
		}
		
		/// <summary>
		/// Values other than 0 and 1 are stored but leave the WFC style unchanged.
		/// </summary>
		public virtual void setGXStyle(int style)
		{
			gxStyle = style;
			if (style == 0)
				setStyle(ComboBoxStyle.DROPDOWNLIST);
			else if (style == 1)
				setStyle(ComboBoxStyle.DROPDOWN);
		}
		
		private Color getSelectedForeground()
		{
			return getBackColor();
		}
		
		/// <summary>
		/// When foreground and background equal UIFactory colors 8 and 5, the system highlight is
		/// used. Otherwise the foreground is used, and since getSelectedForeground returns the
		/// background, selected items draw with the two colors swapped.
		/// </summary>
		private Color getSelectedBackground()
		{
			if (getForeColor().Equals(new Color(UIFactory.getColor(8))) && getBackColor().Equals(new Color(UIFactory.getColor(5))))
				return Color.HIGHLIGHT;
			else
				return getForeColor();
		}

		public virtual IComponent getIComponent()
		{
			return this;
		}
		
		private Color getUnselectedForeground()
		{
			return getForeColor();
		}
		
		private Color getUnselectedBackground()
		{
			return getBackColor();
		}
		
		/// <summary>
		/// For a state with only SELECTED set, the mask gives SELECTED rather than the pair, so the
		/// result is false.
		/// </summary>
		private bool isSelected(int state)
		{
			// An item counts as selected when both the selected and focus flags are set; other
			// state flags do not change that.
			return ((state & (DrawItemState.SELECTED | DrawItemState.FOCUS)) ==
				(DrawItemState.SELECTED | DrawItemState.FOCUS));
		}
		
		/// <summary>
		/// Paints one item after the default focus rectangle and background. A negative index draws
		/// item 0, or an empty string when the list is empty. The chosen colors then fill e.rect,
		/// and the text is drawn on a single line without prefix handling.
		/// </summary>
		private void comboBox1_drawItem(System.Object source, com.ms.wfc.ui.DrawItemEvent e)
		{
			WFCChoice _this = this;
			e.drawFocusRect();
			e.drawBackground();
			System.String s = "";
			if (e.index < 0)
			{
				if (getItemCount() > 0)
					s = (System.String) getItem(0);
			}
			else
				s = (System.String) getItem(e.index);

			if (_this.isSelected(e.state))
			{
				e.graphics.setTextColor(_this.getSelectedForeground());
				e.graphics.setBackColor(_this.getSelectedBackground());
				e.graphics.setBrush(new Brush(_this.getSelectedBackground()));
			}
			else
			{
				e.graphics.setTextColor(_this.getUnselectedForeground());
				e.graphics.setBackColor(_this.getUnselectedBackground());
				e.graphics.setBrush(new Brush(_this.getUnselectedBackground()));
			}
			e.graphics.fill(e.rect);
			e.graphics.drawString(s, e.rect, TextFormat.NOPREFIX | TextFormat.SINGLELINE);
		}
		
		public override bool processDialogKey(int keyData) 
		{
			return false;
		}
		
		public virtual void doDropDown(System.Object sender, com.ms.wfc.core.Event e)
		{
		}
		
		public virtual void changeItemAt(int item, System.String description)
		{
			setItem(item, description);
		}
		
		public virtual bool isEventSource(System.Object source)
		{
			if (source == this)
				return true;
			return false;
		}
		
		public virtual System.Object getUIPeer()
		{
			return this;
		}
		
		public virtual void  parentUpdate()
		{
			getForm().update();
		}

		/// <summary>
		/// Sets selectingState only for the duration of setSelectedIndex, so this change can be
		/// told apart from a user's through isSelectingState.
		/// </summary>
		public virtual void  select(int idx)
		{
			selectingState = true;
			setSelectedIndex(idx);
			selectingState = false;
		}
		
		/// <summary>
		/// Passes a new ResizeTask to runnableRun through invoke, so the resize runs on the thread
		/// that owns the control, whichever thread calls this.
		/// </summary>
		public virtual void  UIUpdater()
		{
			WFCChoice.Runner run = new WFCChoice.Runner(this, "runnableRun");
			invoke(run,new System.Object[]{new ResizeTask(this)});
		}
		
		public virtual void  runnableRun(Runnable doRun)
		{
			doRun.run();
		}
		/// <summary>
		/// Delegate type that lets invoke call runnableRun with one Runnable: createDelegateHelper
		/// binds the named method to Handler, and dynamicInvokeHelper forwards only args[0].
		/// </summary>
		public sealed class Runner : com.ms.lang.Delegate
		{
			public Runner(System.Object object_, System.String method):base(object_, method, "()V")
			{
			}
			public void  invoke(Runnable doRun)
			{
				((Handler) __sysDelegate).Invoke(doRun);
			}
			public override System.Delegate createDelegateHelper(System.Object object_, System.String method)
			{
				// A null method name throws a Java NullPointerException before any delegate is
				// created.
				if (method == null)
					throw new java.lang.NullPointerException();
				return System.Delegate.CreateDelegate(typeof(Handler), object_, method);
			}
			public override System.Object dynamicInvokeHelper(System.Object[] args)
			{
				return ((Handler) __sysDelegate).DynamicInvoke(new System.Object[] { args[0] });
			}
			internal delegate void Handler(Runnable doRun);
		}

		/// <summary>
		/// Endless loop: it clears the flag, waits on UIUpdaterLock until addItem pulses it, then
		/// calls UIUpdater on currentChoice for as long as the flag stays set. Exceptions from the
		/// wait and from UIUpdater are swallowed, so the loop keeps running.
		/// </summary>
		public class UIUpdaterTask : Runnable
		{
			public virtual void  run()
			{
				for (; ; )
				{
					UIUpdaterFlag = false;
					lock (UIUpdaterLock)
					{
						try
						{
							currentChoice = null;
							System.Threading.Monitor.Wait(UIUpdaterLock);
						}
						catch (System.Exception)
						{
						}
					}
					
					while(UIUpdaterFlag)
					{
						try
						{
							currentChoice.UIUpdater();
						}
						catch (System.Exception)
						{
						}
					}
				}
			}
		}
		/// <summary>
		/// Widens the control by one pixel and back, e.g. 120x21 to 121x21 to 120x21, so it lays
		/// out again while its final size is unchanged.
		/// </summary>
		public class ResizeTask : Runnable
		{
			private WFCChoice choice;
			
			public ResizeTask(WFCChoice choice)
			{
				this.choice = choice;
			}
			
			public virtual void  run()
			{
				com.ms.wfc.ui.Point p = choice.getSize();
				choice.setSize(p.x + 1, p.y);
				choice.setSize(p);
			}
		}
		
		/// <summary>
		/// Wakes UIUpdaterTask for this control before adding and clears the flag afterwards, so
		/// the resize nudges repeat only while the add runs. The text passes through GXutil.rtrim
		/// here, unlike in insertItemAt and changeItemAt.
		/// </summary>
		public virtual void addItem(System.String s)
		{
			lock(UIUpdaterLock)
			{
				UIUpdaterFlag = true;
				currentChoice = this;
				System.Threading.Monitor.PulseAll(UIUpdaterLock);
			}
			base.addItem(GXutil.rtrim(s));
			UIUpdaterFlag = false;
		}

		public virtual void	 insertItemAt(int idx, System.String description)
		{
			insertItem(idx, description);
		}
		
		public virtual bool isSelectingState()
		{
			return selectingState;
		}
		
		public virtual int getIBackground()
		{
			return getBackColor().getRGB();
		}
		
		public virtual int getIForeground()
		{
			return getForeColor().getRGB();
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
			WFCChoice _this = this;
			_this.getFocusListener().removeListener(l);
		}
		
		public virtual void addFocusListener(com.elderen.uifactory.IFocusListener l)
		{
			WFCChoice _this = this;
			_this.getFocusListener().addListener(l);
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
			WFCChoice _this = this;
			_this.getKeyListener().removeListener(l);
		}
		
		public virtual void addKeyListener(com.elderen.uifactory.IKeyListener l)
		{
			WFCChoice _this = this;
			_this.getKeyListener().addListener(l);
		}
		
		private WFCMouseListener getMouseListener()
		{
			if (mouseListener == null)
			{
				mouseListener = new WFCMouseListener(this);
			}
			return mouseListener;
		}
		
		public virtual void removeMouseListener(com.elderen.uifactory.IMouseListener l)
		{
			WFCChoice _this = this;
			_this.getMouseListener().removeListener(l);
		}
		
		public virtual void addMouseListener(com.elderen.uifactory.IMouseListener l)
		{
			WFCChoice _this = this;
			_this.getMouseListener().addListener(l);
		}
		
		private WFCItemListener getItemListener()
		{
			if (ItemListener == null)
			{
				ItemListener = new WFCItemListener(this);
			}
			return ItemListener;
		}
		
		public virtual void removeItemListener(com.elderen.uifactory.IItemListener l)
		{
			WFCChoice _this = this;
			_this.getItemListener().removeListener(l);
		}
		
		public virtual void addItemListener(com.elderen.uifactory.IItemListener l)
		{
			WFCChoice _this = this;
			_this.getItemListener().addListener(l);
		}

		public virtual int getTopMargin()
		{
			return 0;
		}
		
		public virtual int getBottomMargin()
		{
			return 0;
		}
		
		public virtual int getLeftMargin()
		{
			return 0;
		}
		
		public virtual void setColWidth(int width)
		{
			this.width = width;
		}

		/// <summary>
		/// Fills the cell with the graphics object's current brush, then draws the text at the
		/// cell's top-left corner; w and h bound only the fill.
		/// </summary>
		public virtual void drawValue(IGraphics graphics, int x, int y, int w, int h)
		{
			Graphics g = (Graphics) graphics.getUIPeer();
			g.fill(x, y, w, h);
			g.setTextColor(getForeColor());
			g.setFont(getFont());
			g.drawString(getText(), x,y, TextFormat.NOPREFIX);
		}

		public virtual void setTooltip(string tooltip)
		{
			this.tooltip = tooltip;
			((com.elderen.uifactory.wfc.WFCFrame) getForm()).setTooltip(this, tooltip);
		}

		public virtual string getTooltip()
		{
			return tooltip;
		}

		public virtual void doCut()
		{
			com.ms.wfc.app.Clipboard.setDataObject(getText());
		}

		/// <summary>
		/// Places the current text on the clipboard as a string.
		/// </summary>
		public virtual void doCopy()
		{
			com.ms.wfc.app.Clipboard.setDataObject(getText());
		}

		/// <summary>
		/// Replaces the text only when the clipboard holds string data; otherwise the text is left
		/// unchanged.
		/// </summary>
		public virtual void doPaste()
		{
			com.ms.wfc.app.IDataObject dataToPaste = com.ms.wfc.app.Clipboard.getDataObject();
			if (dataToPaste.getDataPresent((Class.FromType(typeof(System.String)))))
				setText((System.String) dataToPaste.getData(Class.FromType(typeof(System.String))));
		}
	}
}
