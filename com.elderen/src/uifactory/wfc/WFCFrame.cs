/*
 * Presents a WFC Form as an IFrame. Child components are added through their peers, and resize1
 * stacks toolbars and non-main panels, then gives the main panel whatever client height is left.
 * showFrame and gxShowDialog display the window; a modal frame disables its parent and takes it as
 * Win32 owner, and a requested window state is stored and applied once the window is visible.
 * Static tables map object names to open frames, so callers can test for an existing window or
 * focus it. Many setters call PolicyEngine.assertPermission before touching the window, and the
 * focus, key, window and mouse listeners are created lazily.
 */
using com.ms.wfc.app;
using com.ms.wfc.core;
using com.ms.wfc.ui;
using com.ms.wfc.win32;

namespace com.elderen.uifactory.wfc
{
	
	public partial class WFCFrame : Form, IFrame
	{
		/// <summary>
		/// Win32 index used with GetWindowLong and SetWindowLong to read or write a window's owner;
		/// the SW_ values below are standard ShowWindow commands.
		/// </summary>
		private const int GWL_HWNDPARENT = -8;
		private const int SW_SHOWNORMAL = 1;
		private const int SW_MAXIMIZE = 3;
		private const int SW_MINIMIZE = 6;
		
		/// <summary>
		/// InitBlock runs first to reset field defaults. The handlers are bound by method name, so
		/// the methods named resize, activate and deactivate must keep those names.
		/// </summary>
		public WFCFrame(bool modal)
		{
			InitBlock();
			isModal = modal;
			this.addOnResize(new EventHandler(this, "resize"));
			addOnActivate(new EventHandler(this, "activate"));
			addOnDeactivate(new EventHandler(this, "deactivate"));
			setKeyPreview(false);
		}
		
		public WFCFrame():this(false)
		{
		}
		
		public WFCFrame(System.String icon):this()
		{
		}
		public virtual IComponent getIComponent()
		{
			return this;
		}
		public virtual void  setToolBar(IToolBar toolBar)
		{
			// The toolbar's peer must be a WFC ToolBar, or the cast throws.
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			((Form) this).add((ToolBar) toolBar.getUIPeer());
		}
		public virtual void  setMenuBar(IMenuBar menu)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			setMenu((MainMenu) menu.getUIPeer());
		}
		
		/// <summary>
		/// Read by showFrame and gxShowDialog to decide whether to disable a parent and make it the
		/// owner.
		/// </summary>
		public bool isModal;
		
		/// <summary>
		/// Outer size of the frame, refreshed by resize1 and setSizeAndPosition; setVisible
		/// reapplies it when both values are nonzero. setGXHeight stores a client height in height
		/// instead, and getGXHeight returns that value.
		/// </summary>
		public int width;
		public int height;
		
		private bool isActivated = false;
		
		
		public ToolTip tooltip = null;
		/// <summary>
		/// Created on first request and bound to container, which collects the controls that have
		/// tooltips.
		/// </summary>
		public virtual ToolTip getToolTip()
		{
			if (tooltip == null)
				tooltip = new ToolTip(container);
			return tooltip;
		}
		
		private bool disposed = false;
		
		private Container container = new Container();
		public virtual Container getToolTipContainer()
		{
			return container;
		}
		
		private System.String objectName;
		
		/// <summary>
		/// Removing before adding means repeated calls for the same control do not add it to
		/// container again.
		/// </summary>
		public virtual void  setTooltip(Control c, System.String text)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			getToolTip().setToolTip(c, text);
			container.remove(c);
			container.add(c);
		}
		
		private ToolTip lightweightTooltip = null;
		
		public virtual ToolTip getLightweightTooltip()
		{
			if (lightweightTooltip == null)
				lightweightTooltip = new ToolTip(lightweightContainer);
			return lightweightTooltip;
		}
		
		private Container lightweightContainer = new Container();
		
		/// <summary>
		/// Clears every earlier entry first, so the lightweight tooltip carries text for only one
		/// control at a time.
		/// </summary>
		public virtual void  setLightweightTooltip(Control c, System.String text)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			ToolTip tool = getLightweightTooltip();
			tool.removeAll();
			tool.setToolTip(c, text);
		}
		
		public virtual void  exitCurrentThread()
		{
			Application.exitThread();
		}
		
		private void  setFocusOn(Form form)
		{
			Windows.SetFocus(form.getHandle());
			Windows.SetForegroundWindow(form.getHandle());
			Windows.SetActiveWindow(form.getHandle());
		}
		
		/// <summary>
		/// Set while resize1 widens the frame, because setWidth raises a resize that re-enters
		/// resize1; the nested call then skips the widening.
		/// </summary>
		private bool setting = false;
		
		public virtual void  setModal(bool isModal)
		{
			this.isModal = isModal;
		}
		
		/// <summary>
		/// Styles 1 and 3 both give a fixed dialog border and 2 a sizable one; any other value, 0
		/// included, gives no border.
		/// </summary>
		public virtual void  setBorderType(int style)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			switch (style)
			{
				
				case 1: 
					setBorderStyle(FormBorderStyle.FIXED_DIALOG);
					break;
				
				case 2: 
					setBorderStyle(FormBorderStyle.SIZABLE);
					break;
				
				case 3: 
					setBorderStyle(FormBorderStyle.FIXED_DIALOG);
					break;
				
				default: 
					setBorderStyle(FormBorderStyle.NONE);
					break;
				
			}
		}
		
		public virtual void  setMaxButton(bool max)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			setMaximizeBox(max);
		}
		
		public virtual void  setMinButton(bool min)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			setMinimizeBox(min);
		}
		
		public virtual void  setCtrlBox(bool ctrl)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			setControlBox(ctrl);
		}
		
		/// <summary>
		/// A parent is passed only for a modal frame whose caller has a frame, and that frame's
		/// peer must be a Form.
		/// </summary>
		public virtual void  showFrame(com.elderen.ui.GXWorkpanel lastCaller)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			if (isModal && lastCaller != null && lastCaller.getFrame() != null)
				gxShowDialog((Form) lastCaller.getFrame().getUIPeer());
			else
				gxShowDialog(null);
		}
		
		protected Form modalParent;
		
		/// <summary>
		/// Shows the window with ShowWindow rather than a blocking dialog loop, so the call returns
		/// at once even when modal; modality comes from disabling the parent. With no parent, the
		/// currently active window becomes the owner. The window is first shown in normal state,
		/// then a second ShowWindow applies a stored minimized or maximized state.
		/// </summary>
		public virtual void  gxShowDialog(Form parent)
		{
			if (parent != null && isModal)
			{
				parent.setEnabled(false);
				modalParent = parent;
			}
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			int active = Windows.GetActiveWindow();
			int parentHandle = (parent == null)?active:parent.getHandle();
			int restoreOwner = 0;
			// Ownership changes only for a modal frame with an owner other than itself. If that
			// owner is already owned by this frame, making it this frame's owner would form a
			// cycle, so an exception is thrown instead.
			if (isModal && parentHandle != 0 && parentHandle != this.getHandle())
			{
				if (Windows.GetWindowLong(parentHandle, GWL_HWNDPARENT) == this.getHandle())
					throw new WFCException(Sys.getString("OwnsSelfOrOwner", "showDialog"));
				restoreOwner = Windows.GetWindowLong(this.getHandle(), GWL_HWNDPARENT);
				Windows.SetWindowLong(this.getHandle(), GWL_HWNDPARENT, parentHandle);
			}
			Windows.ShowWindow(this.getHandle(), SW_SHOWNORMAL);
			if (gxWindowState != com.elderen.ui.IFrame_Fields.WINDOW_NORMAL)
			{
				int showCommand = 0;
				switch (gxWindowState)
				{
					
					case com.elderen.ui.IFrame_Fields.WINDOW_MINIMIZED: 
						showCommand = SW_MINIMIZE;
						break;
					
					case com.elderen.ui.IFrame_Fields.WINDOW_MAXIMIZED: 
						showCommand = SW_MAXIMIZE;
						break;
					
				}
				Windows.ShowWindow(this.getHandle(), showCommand);
			}
		}
		
		
		public virtual bool isEventSource(System.Object source)
		{
			return (source == this)?true:false;
		}
		public virtual bool isFocusOwner(IComponent c)
		{
			return ((Control) c.getUIPeer()).getFocused();
		}
		/// <summary>
		/// The component's peer must be a WFC Control.
		/// </summary>
		public virtual IComponent add(IComponent c)
		{
			((Form) this).add((Control) c.getUIPeer());
			return c;
		}
		public virtual IComponent add(IComponent c, System.String l)
		{
			add(c);
			return c;
		}
		public virtual void  remove(IComponent c)
		{
			((Form) this).remove((Control) c.getUIPeer());
		}
		public virtual void  removeAll()
		{
			((Form) this).removeAll();
		}
		/// <summary>
		/// SOUTH docks the panel to the bottom across the full frame width: with a client height of
		/// 400, a 20-high panel is placed at y 381. CENTER moves it to the origin at its own size,
		/// and any other location leaves its bounds alone. resize then reruns the layout.
		/// </summary>
		public virtual void  add(IPanel c, System.String loc)
		{
			Control cont = (Control) c.getUIPeer();
			((Form) this).add(cont);
			if (loc.Equals(java.awt.BorderLayout.SOUTH))
				cont.setBounds(0, this.getClientRect().height - cont.getHeight() + 1, this.getWidth(), cont.getHeight());
			else if (loc.Equals(java.awt.BorderLayout.CENTER))
				cont.setBounds(0, 0, cont.getWidth(), cont.getHeight());
            resize();
        }
		public virtual System.Object getUIPeer()
		{
			return this;
		}
		
		
		public override void wndProc(Message messag1)
		{
			base.wndProc(messag1);
		}
		public virtual void  setLayout(ILayoutManager l)
		{
		}
		public virtual int getParentIBackground()
		{
			return getIBackground();
		}
		public virtual int getIBackground()
		{
			return getBackColor().getRGB();
		}
		public virtual int getIForeground()
		{
			return getForeColor().getRGB();
		}
		public virtual void  setIBackground(int rgb)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			this.setBackColor(new Color(rgb));
			repaint();
		}
		public virtual void  setIForeground(int rgb)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			this.setForeColor(new Color(rgb));
			repaint();
		}
		/// <summary>
		/// Each call wraps a new copy of the current font, and that copy's setters do nothing, so
		/// changes made through it never reach the frame.
		/// </summary>
		public virtual IFont getIFont()
		{
			return new WFCFont(this.getFont());
		}
		/// <summary>
		/// The peer of f must be a WFC Font.
		/// </summary>
		public virtual void  setIFont(IFont f)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			this.setFont((Font) f.getUIPeer());
		}
		/// <summary>
		/// Here comp itself, not its peer, is cast to Control, so it must be a Control subclass.
		/// refreshResizeComponent is virtual and empty in this class, so the call has an effect
		/// only when it is overridden.
		/// </summary>
		public virtual void  setComponentLeft(IComponent comp, int x)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			((Control) (Control) comp).setLeft(x);
			refreshResizeComponent();
		}
		public virtual void  setComponentTop(IComponent comp, int y)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			((Control) (Control) comp).setTop(y);
			refreshResizeComponent();
		}
		public virtual void  setComponentWidth(IComponent comp, int width)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			((Control) (Control) comp).setWidth(width);
			refreshResizeComponent();
		}
		public virtual void  setComponentHeight(IComponent comp, int height)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			((Control) (Control) comp).setHeight(height);
			refreshResizeComponent();
		}
		public virtual void  refreshResizeComponent()
		{
		}
		public virtual void  setTitle(System.String title)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			this.setText(title);
		}
		public virtual System.String getTitle()
		{
			return this.getText();
		}
		
		/// <summary>
		/// Bound by name to the form's resize event in the constructor.
		/// </summary>
		public virtual void  resize(System.Object source, Event e)
		{
			resize1();
		}
		
		public virtual void  resize()
		{
			resize1();
		}
		
		/// <summary>
		/// The first pass sums the heights of all toolbars and non-main panels into next and keeps
		/// the last toolbar's height. The second pass sizes only the first main panel found: full
		/// client width, client height less next, placed just below the toolbar. Example: a 600 by
		/// 400 client area with a 28-high toolbar and a 20-high status panel gives next 48, a 600
		/// by 352 main panel, and top 29.
		/// </summary>
		public virtual void  resize1()
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			int next = 0;
			int height = 0;
			this.height = this.getHeight();
			next = 0;
			width = this.getWidth();
			for (int i = 0; i < this.getControls().Length; i++)
			{
				if (this.getControl(i) is WFCToolBar)
				{
					next += this.getControl(i).getHeight();
					height = this.getControl(i).getHeight();
				}
				if (this.getControl(i) is WFCPanel && !((WFCPanel) this.getControl(i)).getMainPanel())
				{
					next += this.getControl(i).getHeight();
				}
			}
			for (int i = 0; i < this.getControls().Length; i++)
			{
				System.Object control = this.getControl(i);
				if ((control is WFCPanel) && ((WFCPanel)control).getMainPanel())
				{
					WFCPanel panel = (WFCPanel) control;
					panel.setMode(2);
					panel.setClientSize(new Point(this.getClientRect().width, this.getClientRect().height - next));
					// setScroll sets isVScrollVisible after shrinking the frame; here the frame is
					// widened once by the horizontal scroll bar height, and the flag is cleared.
					if (isVScrollVisible && !setting)
					{
						setting = true;
						this.setWidth(this.getWidth() + com.ms.wfc.app.SystemInformation.getHorizScrollBarHeight());
						setting = false;
						isVScrollVisible = false;
					}
					this.getControl(i).setTop(height + 1);
					break;
				}
			}
		}
		/// <summary>
		/// isActivated backs isFocused, so isFocused reports window activation rather than control
		/// focus.
		/// </summary>
		private void  deactivate(System.Object source, Event e)
		{
			isActivated = false;
		}
		
		/// <summary>
		/// requestFocus also asserts permission and brings the window to the foreground.
		/// </summary>
		public virtual void  activate(System.Object source, Event e)
		{
			requestFocus();
			this.update();
			isActivated = true;
		}
		
		
		private bool isVScrollVisible = false;
		public bool hideFrameAfterShowing = false;
		
		/// <summary>
		/// Shrinks a frame that runs past the working area. With a 1024-wide area, left 900 and
		/// width 300, the width becomes 1024 minus 900 minus 5, which is 119. A frame that is too
		/// tall moves to the top. Either case sets isVScrollVisible and reruns resize, which then
		/// widens the frame by the scroll bar size. A minimized frame is left alone.
		/// </summary>
		public virtual void  setScroll()
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			if (getWindowState() == FormWindowState.MINIMIZED)
				return ;
			int width = this.getSize().x;
			int height = this.getSize().y;
			
			int left = getDesktopLocation().x;
			int top = getDesktopLocation().y;
			Point max = new Point(com.ms.wfc.app.SystemInformation.getWorkingArea().width, com.ms.wfc.app.SystemInformation.getWorkingArea().height);
			isVScrollVisible = false;
			if (left + width > max.x || top + height > max.y)
			{
				if (left + width > max.x)
					this.setWidth(max.x - left - 5);
				if (top + height > max.y)
				{
					// If the frame is too tall it moves to the top, and takes the working area's
					// height less the caption.
					this.setTop(0);
					this.setHeight(max.y - com.ms.wfc.app.SystemInformation.getCaptionHeight());
				}
				isVScrollVisible = true;
				resize();
			}
		}
		
		public virtual int getGXHeight()
		{
			return height;
		}
		/// <summary>
		/// Height 0 marks the frame to be hidden after showing. The client size uses the cached
		/// outer width from the last resize1 or setSizeAndPosition, plus the menu bar's client
		/// height added to the requested height.
		/// </summary>
		public virtual void  setGXHeight(int height, com.elderen.ui.GXMenuBar menuBar)
		{
			hideFrameAfterShowing = false;
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			this.height = height;
			if (height == 0)
				hideFrameAfterShowing = true;
			this.setClientSize(new Point(width, height + ((menuBar != null)?menuBar.getClientHeight():0)));
		}
		/// <summary>
		/// Registers the frame under its current title. If top and left are both 0, the frame is
		/// centered on screen; otherwise negative values are clamped to 0 and the frame is placed
		/// manually. The resulting outer size is cached in width and height.
		/// </summary>
		public virtual void  setSizeAndPosition(int top, int left, int width, int height, com.elderen.ui.GXMenuBar menuBar)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			addWindow(getTitle(), this);
			if (top == 0 && left == 0)
			{
				this.setClientSize(new Point(width, height + ((menuBar != null)?menuBar.getClientHeight():0)));
				setStartPosition(FormStartPosition.CENTER_SCREEN);
			}
			else
			{
				if (top < 0)
					top = 0;
				if (left < 0)
					left = 0;
				// The Point is built as (left, top), so left becomes the x coordinate.
				this.setLocation(new Point(left, top));
				this.setClientSize(new Point(width, height + ((menuBar != null)?menuBar.getClientHeight():0)));
				setStartPosition(FormStartPosition.MANUAL);
			}
			Point pos = getDesktopLocation();
			int left2 = pos.x;
			int top2 = pos.y;
			Point max = new Point(com.ms.wfc.app.SystemInformation.getWorkingArea().width, com.ms.wfc.app.SystemInformation.getWorkingArea().height);
			// setScroll is skipped only when the requested width fits but the outer width does
			// not. With a 1024-wide area, left 810, width 200 and an outer width of 216, 1010 fits
			// while 1026 does not.
			if (left2 + width <= max.x && left2 + this.getSize().x > max.x)
			{
				this.width = this.getSize().x;
				this.height = this.getSize().y;
			}
			else
			{
				this.width = this.getSize().x;
				this.height = this.getSize().y;
				setScroll();
			}
		}
		
		public virtual void  setObjectName(System.String objectName)
		{
			this.objectName = objectName;
		}
		
		public virtual System.String getObjectName()
		{
			return objectName;
		}
		
		private WFCFocusListener FocusListener;
		
		/// <summary>
		/// Created on the first add or remove and wrapping this frame; the key, window and mouse
		/// listeners below follow the same pattern.
		/// </summary>
		private WFCFocusListener getFocusListener()
		{
			if (FocusListener == null)
				FocusListener = new WFCFocusListener(this);
			return FocusListener;
		}
		
		public virtual void  removeFocusListener(IFocusListener l)
		{
			getFocusListener().removeListener(l);
		}
		
		public virtual void  addFocusListener(IFocusListener l)
		{
			getFocusListener().addListener(l);
		}
		
		/// <summary>
		/// Kept in step with TabStop, which setFocusTraversable sets alongside it.
		/// </summary>
		private bool focusTraversable = false;
		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}
		public virtual void  setFocusTraversable(bool focusTraversable)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			this.focusTraversable = focusTraversable;
			this.setTabStop(focusTraversable);
		}
		public virtual bool isEnabled()
		{
			return this.getEnabled();
		}
		
		/// <summary>
		/// Every call, including one that disables, ends in requestFocus, which makes this window
		/// focused, foreground and active. enable sets the state without that step.
		/// </summary>
		public override void  setEnabled(bool enabled)
		{
			enable(enabled);
			requestFocus();
		}
		
		public virtual void  enable(bool enabled)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			base.setEnabled(enabled);
		}
		public virtual bool isVisible()
		{
			return this.getVisible();
		}
		public virtual void  validate()
		{
			this.invalidate();
		}
		public virtual void  requestFocus()
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			Windows.SetFocus(this.getHandle());
			Windows.SetForegroundWindow(this.getHandle());
			Windows.SetActiveWindow(this.getHandle());
		}
		public virtual void  repaint()
		{
			this.update();
		}
		
		private WFCKeyListener KeyListener;
		
		private WFCKeyListener getKeyListener()
		{
			if (KeyListener == null)
				KeyListener = new WFCKeyListener(this);
			return KeyListener;
		}
		
		public virtual void  removeKeyListener(IKeyListener l)
		{
			getKeyListener().removeListener(l);
		}
		
		public virtual void  addKeyListener(IKeyListener l)
		{
			getKeyListener().addListener(l);
		}
		
		private WFCWindowListener windowListener;
		
		private WFCWindowListener getWindowListener()
		{
			if (windowListener == null)
				windowListener = new WFCWindowListener(this);
			return windowListener;
		}
		
		public virtual void  removeWindowListener(IWindowListener l)
		{
			getWindowListener().removeListener(l);
		}
		
		public virtual void  addWindowListener(IWindowListener l)
		{
			getWindowListener().addListener(l);
		}
		/// <summary>
		/// Holds one of the IFrame_Fields WINDOW_ values; gxShowDialog and setVisible apply it.
		/// </summary>
		public int gxWindowState = com.elderen.ui.IFrame_Fields.WINDOW_NORMAL;
		public virtual int getGXWindowState()
		{
			return gxWindowState;
		}
		
		public bool gxWindowStateDelayed = false;

		//Careful: if the value is "Minimized" or "Maximized", windows should be shown before
		public virtual void  setGXWindowState(int value)
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(com.elderen.dotnet.PermissionLevel.LEVEL_1);
			
			// Any other value leaves the stored state unchanged. The int is passed straight to
			// setWindowState, so the IFrame_Fields values are used as FormWindowState values. A
			// hidden frame only records the state, and setVisible applies it later.
			switch (value)
			{
				
				case com.elderen.ui.IFrame_Fields.WINDOW_NORMAL: 
					gxWindowState = com.elderen.ui.IFrame_Fields.WINDOW_NORMAL;
					break;
				
				case com.elderen.ui.IFrame_Fields.WINDOW_MINIMIZED: 
					gxWindowState = com.elderen.ui.IFrame_Fields.WINDOW_MINIMIZED;
					break;
				
				case com.elderen.ui.IFrame_Fields.WINDOW_MAXIMIZED: 
					gxWindowState = com.elderen.ui.IFrame_Fields.WINDOW_MAXIMIZED;
					break;
				}
			if (this.getVisible())
				setWindowState(gxWindowState);
			else
				gxWindowStateDelayed = true;
		}
		
		/// <summary>
		/// After the base shows or hides the window, a delayed state is applied once the window is
		/// visible. Whenever width and height are both nonzero, the cached outer size is set again,
		/// on hide as well as on show.
		/// </summary>
		public override void  setVisible(bool visible)
		{
			base.setVisible(visible);
			if (gxWindowStateDelayed && this.getVisible())
			{
				gxWindowStateDelayed = false;
				if (gxWindowState != getWindowState())
					setWindowState(gxWindowState);
			}
			if (width != 0 && height != 0)
				this.setSize(new Point(width, height));
		}
		
		public virtual void  add(IComponent comp, int x, int y, int w, int h)
		{
		}
		
		private WFCMouseListener mouseListener;
		
		private WFCMouseListener getMouseListener()
		{
			if (mouseListener == null)
				mouseListener = new WFCMouseListener(this);
			return mouseListener;
		}
		
		public virtual void  removeMouseListener(IMouseListener l)
		{
			getMouseListener().removeListener(l);
		}
		
		public virtual void  addMouseListener(IMouseListener l)
		{
			getMouseListener().addListener(l);
		}
		public virtual bool isFocused()
		{
			return isActivated;
		}
		public virtual void  setWaitCursor()
		{
			this.setCursor(Cursor.WAIT);
		}
		public virtual void  setNormalCursor()
		{
			this.setCursor(Cursor.DEFAULT);
		}
		public virtual void  addStatusBar(IPanel panel, System.String pos)
		{
			add(panel, pos);
		}
		public virtual void  doMDILayout(int layout)
		{
		}
		
		/// <summary>
		/// Maps an object name to the list of frames registered under it, while
		/// reverseManagedWindows maps each frame back to its name. Both are static and shared by
		/// all frames.
		/// </summary>
		private static System.Collections.Hashtable managedWindows = new System.Collections.Hashtable();
		
		private static System.Collections.Hashtable reverseManagedWindows = new System.Collections.Hashtable();
		
		/// <summary>
		/// Nothing is recorded while an MDI frame exists. A frame added twice appears twice in its
		/// list, and its reverse entry holds the latest name.
		/// </summary>
		public static void  addWindow(System.String objectName, WFCFrame frame)
		{
			
			if (WFCMDIFrame.instance != null) // When is MDI, there is only one window open, so everything's OK
				
				return ;
			
			System.Collections.ArrayList framesList = null;
			if (managedWindows.Contains(objectName))
			{
				framesList = (System.Collections.ArrayList) managedWindows[objectName];
			}
			else
			{
				framesList = new System.Collections.ArrayList();
				managedWindows[objectName] = framesList;
			}
			framesList.Add(frame);
			reverseManagedWindows[frame] = objectName;
		}
		
		/// <summary>
		/// An unregistered frame is ignored. One occurrence of the frame is removed, and the name
		/// is dropped once its list is empty.
		/// </summary>
		public static void  removeWindow(WFCFrame frame)
		{
			if (WFCMDIFrame.instance != null) // When is MDI, there is only one window open, so everything's OK
				
				return ;
			
			System.String objectName = (System.String) reverseManagedWindows[frame];
			if (objectName == null)
				return ;
			reverseManagedWindows.Remove(frame);
			System.Collections.ArrayList framesList;
			if (managedWindows.Contains(objectName))
			{
				framesList = (System.Collections.ArrayList) managedWindows[objectName];
			}
			else
			{
				framesList = new System.Collections.ArrayList();
				managedWindows[objectName] = framesList;
			}
			framesList.Remove(frame);
			if (framesList.Count == 0)
				managedWindows.Remove(objectName);
		}
		
		/// <summary>
		/// The first character is dropped before lookup, so "Xorders" checks "orders"; a null or
		/// empty name returns false.
		/// </summary>
		public static bool isObjectOpened(System.String objectName)
		{
			if (objectName == null || objectName.Length == 0)
				return false;
			objectName = objectName.Substring(1);
			return managedWindows.Contains(objectName);
		}
		
		/// <summary>
		/// Applies the same first-character rule and focuses the first frame registered under the
		/// name; returns false when there is none.
		/// </summary>
		public static bool objectSetFocus(System.String objectName)
		{
			if (objectName == null || objectName.Length == 0)
				return false;
			objectName = objectName.Substring(1);
			System.Collections.ArrayList framesList = (System.Collections.ArrayList) managedWindows[objectName];
			if (framesList == null)
				return false;
			((WFCFrame) framesList[0]).focus();
			return true;
		}
		
		public override System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary>
		/// Called first by the constructor to set field defaults again, replacing both containers
		/// with new ones.
		/// </summary>
		private void  InitBlock()
		{
			
			isActivated = false;
			disposed = false;
			container = new Container();
			lightweightContainer = new Container();
			hideFrameAfterShowing = false;
			focusTraversable = false;
			gxWindowState = com.elderen.ui.IFrame_Fields.WINDOW_NORMAL;
			gxWindowStateDelayed = false;
		}
	}
}
