namespace com.elderen.ui {
	using System;

	[com.ms.vjsharp.cor.JavaInterfaces("11;java/lang/Runnable;com/elderen/uifactory/IActionListener;com/elderen/uifactory/IMouseListener;com/elderen/uifactory/IKeyListener;com/elderen/uifactory/IItemListener;com/elderen/uifactory/IFocusListener;com/elderen/uifactory/IWindowListener;com/elderen/ui/ITimerSink;com/elderen/IErrorHandler;com/elderen/ISubmitteable;com/elderen/uifactory/IContextMenuListener;")]
	public abstract class GXWorkpanel : java.lang.Runnable, com.elderen.uifactory.IActionListener, com.elderen.uifactory.IMouseListener, com.elderen.uifactory.IKeyListener, com.elderen.uifactory.IItemListener, com.elderen.uifactory.IFocusListener, com.elderen.uifactory.IWindowListener, ITimerSink, IErrorHandler, ISubmitteable, com.elderen.uifactory.IContextMenuListener {
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte ACTION_EVENT = 1;

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte FOCUS_EVENT = 2;

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte ITEM_EVENT = 3;

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte MOUSE_EVENT = 4;

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte KEY_EVENT = 5;

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte GOTFOCUS_EVENT = 6;

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte KEY_RELEASE_EVENT = 7;

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte ONLINE_ACTIVATE_EVENT = 8;

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte MOUSE_LEFTCLICK = 1;

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte MOUSE_DBLCLICK = 2;

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const sbyte MOUSE_RIGHTCLICK = 3;

		private java.lang.Thread thread;

		private java.lang.Thread parentThread;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.elderen.uifactory.IFrame m_Frame;

		private com.elderen.uifactory.IPanel m_Panel;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public java.util.Vector subFiles;

		private bool threadSuspended = false;

		private string tag = "";

		private string currentCursor = "";

		private Timer refreshTimeoutThread;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public bool inEvent = false;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public bool cleanedUp = false;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public bool exitExecuted = false;

		private bool initializing = false;

		public GXMenuBar menuBar;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public FocusManager focusManager;

		public ModelContext context;

		public com.elderen.internet.HttpContext httpContext;

		public LocalUtil localUtil;

		/// <summary>
		/// Handle to concrete connection for that user 
		/// </summary>
		public int remoteHandle;

		/// <summary>
		/// every attribute in the form has extra TAB stop 
		/// </summary>
		public bool exitWithTab;

		/// <summary>
		/// the creator of this workpanel 
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public GXWorkpanel ep;

		public GXStatusBar statusBar;

		private GUIContext guiContext;

		/// <summary>
		/// when set to true, thread must check if can be closed 
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public bool cleanupSignal = false;

		private bool inMessageBox = false;

		/// <summary>
		/// True when a check, radio, list event was executed before send valid 
		/// </summary>
		private bool isValidExecuted = false;

		/// <summary>
		/// when false, doesn't exit the form 
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public bool escapeExitForm = true;

		public bool InOnlineActivate = false;

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public bool poner = true;

		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static GXStatusBar MDIStatusBar;

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public IFocusableControl controlWithFocusOnStart;

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public bool executeFocusFirst = true;

		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static java.util.Vector callers = new java.util.Vector();

		private int busy = 0;

		private int settingWaitCursor = 0;

		private object busyLock = new object();

		private bool reentrantEvents = false;

		private bool valueInCheckBox = false;

		private bool addKeyPressedInCheckBox = false;

		private com.elderen.util.Semaphore semaphore = new com.elderen.util.Semaphore(1);

		/// <summary>
		/// The form's title.
		/// See also <seealso cref="com.elderen.ui.IFrame#setTitle"/>.
		/// <p>
		/// </summary>
		/// <returns> the form's title
		/// </returns>
		/// <seealso cref= com.elderen.ui.IFrame#setTitle </seealso>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public string getFrmTitle();

		/// <summary>
		/// Gets the form's background.
		/// <p>
		/// </summary>
		/// <returns> Background.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public int getFrmBackground();

		/// <summary>
		/// Gets the Foreground.
		/// <p>
		/// </summary>
		/// <returns> Foreground.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public int getFrmForeground();

		/// <summary>
		/// Gets the form's width.
		/// <p>
		/// </summary>
		/// <returns> width.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public int getFrmWidth();

		/// <summary>
		/// Gets the form's height.
		/// <p>
		/// </summary>
		/// <returns> height.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public int getFrmHeight();

		/// <summary>
		/// Gets the form's top.
		/// <p>
		/// </summary>
		/// <returns> top.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public int getFrmTop();

		/// <summary>
		/// Gets the form's left.
		/// <p>
		/// </summary>
		/// <returns> left.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public int getFrmLeft();

		/// <summary>
		/// Gets the form's style.
		/// <p>
		/// </summary>
		/// <returns> form's style.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public int getBorderStyle();

		/// <summary>
		/// Gets the form's maximize button.
		/// <p>
		/// </summary>
		/// <returns> form's maximize button.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public bool getMaxButton();

		/// <summary>
		/// Gets the form's minimize button.
		/// <p>
		/// </summary>
		/// <returns> form's minimize button.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public bool getMinButton();

		/// <summary>
		/// Gets the form's control box.
		/// <p>
		/// </summary>
		/// <returns> form's control box.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public bool getCtrlBox();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public bool getShowInTaskbar();

		/// <summary>
		/// Gets the form's Icon.
		/// <p>
		/// </summary>
		/// <returns> form's Icon.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public string getFormIcon();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public GXMenuBar getMenuBar();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public bool isMainProgram();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public int getRefreshTimeout();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public bool isModal();

		/// <summary>
		/// Return if panel must start visible 
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public bool getPaintAfterStart();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void GXRefresh();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void screen();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void setFocusFirst();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void initialize();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void VariablesToControls();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void ControlsToVariables();

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void updateAttributes(object e);

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void setCurrentGXCursor(object e);

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void itemEventDispatch(object source);

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void mouseEventDispatch(object source, int modifier);

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void focusEventDispatch(object o);

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void actionEventDispatch(object o);

		[com.ms.vjsharp.cor.JavaFlags(1028)]
		abstract public void eventLevelContext();

		public GXWorkpanel(int remoteHandle, ModelContext context) {
			this.remoteHandle = remoteHandle;
			this.context = context;
			httpContext = context.getHttpContext();

			// The first workpanel constructed becomes the real main program for the whole
			// application. Later forms never replace it.
			if (Application.realMainProgram == null)
				Application.realMainProgram = this;

			// The GUI context is replaced unless it is already a GUIContext, so the cast below
			// always succeeds.
			if (!(context.getGUIContext() is GUIContext))
			{
				context.setGUIContext(new GUIContext());
			}

			guiContext = (GUIContext) context.getGUIContext();
			guiContext.setWorkpanel(this);
			com.elderen.db.UserInformation ui;
			// A handle of -1 means the form has no connection yet. A new user connection is
			// created, it disconnects itself automatically, and its handle replaces the -1.
			if (remoteHandle == -1)
			{
				ui = Application.getConnectionManager().createUserInformation(com.elderen.db.Namespace.getNamespace(context.getNAME_SPACE())); 

				this.remoteHandle = ui.getHandle();
				ui.setAutoDisconnect(true);
			} else {
				ui = Application.getConnectionManager().getUserInformation(remoteHandle);
			}
			localUtil = ui.getLocalUtil();

			// The creator is whichever form is on top of the caller stack when this form is
			// constructed.
			ep = lastCaller();
			focusManager = new FocusManager(this);
			m_Panel = com.elderen.uifactory.UIFactory.getPanel();

			// SWT forms get key events from the frame's listener only, so the panel does not add a
			// second key listener.
			if (!com.elderen.uifactory.UIFactory.isSWT())
				m_Panel.addKeyListener(this);
			if (!com.elderen.uifactory.UIFactory.isNativeModal())
				thread = new java.lang.Thread(this);

			subFiles = new java.util.Vector();
		}

		public virtual bool IsAuthorized(string permissionPrefix) {
			return true;
		}

		/// <summary>
		/// Handle exceptions not handled by the panel.
		/// Uses the default error handler.
		/// </summary>
		public virtual void  handleError() {
			(new DefaultErrorHandler()).handleError(context, remoteHandle);
		}

		/// <summary>
		/// Get the handle of the conection associated with this workpanel.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual int getHandle() {
			return remoteHandle;
		}

		/// <summary>
		/// Gets the ElderenContext.
		/// </summary>
		public virtual ModelContext getContext() {
			return context;
		}

		/// <summary>
		/// Set the text to show on the first/leftmost panel of the status bar.
		/// </summary>
		/// <param name="msg">
		/// A message.
		/// </param>
		public virtual void  msgStatus(string msg) {
			if (statusBar != null)
				statusBar.setStatusPanelText(0, msg);
		}

		// Defines if the timeout runs if the screen is inactive.
		public virtual bool getRefreshTimeoutAlways() {
			return true;
		}

		/// <summary>
		/// Changes the automatic refreshing of the form.
		/// </summary>
		/// <param name="autoRef">
		/// Value of the new mode :
		/// 0 = Disable the refresh
		/// 1 = Enable the refresh
		/// <param name="interval">
		/// Value en seconds of the new interval
		/// </param>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  setRefreshOptions(int autoRef, int interval) {
			// interval is in seconds. For example, 30 becomes a timeout of 30000 ms. autoRef 0
			// turns the timer off and any other value turns it on. The timer exists only when
			// getRefreshTimeout() is non-zero, so calling this without a timeout set has no timer
			// to act on.
			refreshTimeoutThread.setTimeout(interval * 1000);
			refreshTimeoutThread.setEnabled((autoRef != 0));
		}

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  runFocusEvent(object source) {
			// Valid runs for every control except choice, checkbox, list and radio. Those four
			// skip it when an item or mouse event has just validated them. The flag is cleared
			// afterwards, so the skip happens only once.
			if (!(source is com.elderen.uifactory.IChoice) && !(source is com.elderen.uifactory.ICheckbox) && !(source is com.elderen.uifactory.IList) && !(source is com.elderen.uifactory.IGXRadioButton) || !isValidExecuted)
			{
				com.elderen.uifactory.UIFactory.invokeAndWait(new GXWorkpanel.runEvent(this, FOCUS_EVENT, source));
			}
			isValidExecuted = false;
		}

		/// <summary>
		/// When a event is fired (mouse clicked, item selected), ElderenPanel waits until the event completes.
		/// Because the get focus event occurs as a sequence of other events, it needs to be executed in another thread
		/// </summary>
		/// <param name="source">
		/// A <code>Object</code> value
		/// </param>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  runGotFocusEvent(object source) {
			com.elderen.uifactory.UIFactory.invokeAndWait(new GXWorkpanel.runEvent(this, GOTFOCUS_EVENT, source));
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  standAlone() {
		}

		/// <summary>
		/// The previous method standAlone and the followings: (gotFocusEventDispatch, start InternalStart) are for when the GXWorkPanel is started as an autonomous program and a new event has to be called when the window appears;
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  gotFocusEventDispatch(object o) {
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool hasStatusBar() {
			return false;
		}

		/// <summary>
		/// Whether the form can leave the Stop state
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool canCleanup() {
			// A form cannot be closed while any of its subfiles is still loading. With no
			// subfiles, closing is always allowed.
			for (int i = 0; i < subFiles.size(); i++)
			{
				if (((GXSubfileBase) subFiles.elementAt(i)).isLoading())
					return false;
			}
			return true;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  stopThreads() {
			for (int i = 0; i < subFiles.size(); i++)
			{
				((GXSubfile) subFiles.elementAt(i)).stopThread();
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  disposeSubfiles() {
			for (int i = 0; i < subFiles.size(); i++)
			{
				GXSubfile sf = (GXSubfile) subFiles.elementAt(i);
				sf.dispose();
				sf = null;
			}
		}

		/// <summary>
		/// Cleanup the chain of callers to the last that has not been cleaned
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(36)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  cleanup() {
			// cleanedUp is set at once on the calling thread, so start and run stop early even
			// before the queued CleanupTask runs on the event thread.
			cleanedUp = true;
			com.elderen.uifactory.UIFactory.invokeInEventThread(null, new GXWorkpanel.CleanupTask(this));
		}

		public virtual GXWorkpanel me() {
			return this;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool useCallersMenuBar() {
			return false;
		}

		/// <summary>
		/// Answers the menu to show. If no menuBar was set, then use the callers menubar if exists or the m_MenuBar
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual GXMenuBar getRealMenuBar() {
			// A menu bar is borrowed from the creator only in MDI mode, only when the form asks
			// for it, and only if a creator exists. Otherwise the set menu bar is used, or else
			// the form's own.
			if (useCallersMenuBar() && ep != null && isMDI())
				return ep.getRealMenuBar();
			else if (menuBar != null)
				return menuBar;
			else
				return getMenuBar();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  setMenuBar() {
			menuBar = getRealMenuBar();
			if (menuBar != null)
			{
				if (menuBar.getToolBar() != null)
					m_Frame.setToolBar(menuBar.getToolBar());
				m_Frame.setMenuBar(menuBar.getMenuBar());
			}
		}

		/// <summary>
		/// Get status bar height.
		/// </summary>
		/// <returns>
		/// StatusBar height
		/// </returns>
		private int getStatusBarHeight() {
			// Outside MDI, a form with a status bar gets 26 px of extra height. In MDI, the status
			// bar lives on the MDI frame.
			if (hasStatusBar() && !isMDI())
				return 26;
			else
				return 0;
		}

		/// <summary>
		/// Check if the form/class is MDI  
		/// </summary>
		public virtual bool isMDI() {
			return Application.getClientContext().getClientPreferences().getMDI_FORMS();
		}

		/// <summary>
		/// To place some initialization code.
		/// </summary>
		public virtual void  start() {
			this.exitWithTab = (Application.getClientContext().getClientPreferences().getFIELD_EXIT() == 0
				|| Application.getClientContext().getClientPreferences().getFIELD_EXIT() == 3
				|| Application.getClientContext().getClientPreferences().getFIELD_EXIT() == 2);

			// Only a form other than the real main program can get a modal frame. The first
			// workpanel ever built is never created as a modal window.
			m_Frame = com.elderen.uifactory.UIFactory.getFrame(isModal() && Application.realMainProgram != this, isMDI());
			m_Frame.setBorderType(getBorderStyle());
			m_Frame.setMaxButton(getMaxButton());
			m_Frame.setMinButton(getMinButton());
			m_Frame.setCtrlBox(getCtrlBox());
			// The real main program always shows in the taskbar outside MDI mode, even when the
			// form asks not to, so the application stays reachable.
			if (Application.realMainProgram == this && !isMDI() && !getShowInTaskbar())
			{
				m_Frame.setShowInTaskbar(true);
			}
			else
			{
				m_Frame.setShowInTaskbar(getShowInTaskbar());
			}

			// this code forces to create the SWTPanel for being geometrically well positioned
			if (com.elderen.uifactory.UIFactory.isSWT())
			{
				((com.elderen.uifactory.IInitializable) m_Frame).initialize(null);
				((com.elderen.uifactory.IInitializable) m_Panel).initialize(m_Frame.getUIPeer());
			}
			else
			{
				m_Frame.add(m_Panel, java.awt.BorderLayout.CENTER);
			}

			m_Frame.setObjectName(getObjectName());
			// An empty form icon falls back to the default icon: the .ico file under WFC and the
			// .jpg file otherwise.
			if (com.ms.vjsharp.lang.StringImpl.length(getFormIcon()) == 0)
			{
				if (com.elderen.uifactory.UIFactory.isWFC())
					m_Frame.setFormIcon("gxjavaicon.ico");
				else
					m_Frame.setFormIcon("gxjavaicon.jpg");
			}
			else
			{
				m_Frame.setFormIcon(getFormIcon());
			}

			m_Frame.setModal(isModal());
			m_Frame.setFormIcon(getFormIcon());
			m_Frame.setTitle(getFrmTitle());
			m_Frame.setIBackground(getFrmBackground());
			m_Frame.setIForeground(getFrmForeground());
			m_Frame.addKeyListener(this);
			m_Frame.addWindowListener(this);

			// The panel starts below the menu bar. At this point menuBar is usually still null, so
			// the offset is 0 until reLayout runs after setMenuBar.
			m_Panel.setBounds(0, getMenuBarHeight(), getFrmWidth(), getFrmHeight());

			// Setting status bar.
			if (hasStatusBar() && getContext().getClientPreferences().getSHOW_STATUS())
			{
				if (isMDI())
				{
					if (MDIStatusBar == null)
					{
						// All MDI forms share one status bar, 26 px tall at the bottom of the MDI
						// frame. Only the first form to ask for it creates it. For example, a
						// frame 600 px high places it at y = 574.
						MDIStatusBar = com.elderen.uifactory.UIFactory.getMDIFrame().getMDIStatusBar(0, com.elderen.uifactory.UIFactory.getMDIFrame().getHeight() - 26, com.elderen.uifactory.UIFactory.getMDIFrame().getWidth(), 26, this);
						MDIStatusBar.addStatusPanel(1);
					}
					statusBar = MDIStatusBar;
				}
				else
				{
					// A non-MDI status bar is 26 px tall, pinned to the bottom of the form. For
					// example, a form 400 px high places it at y = 374.
					statusBar = new GXStatusBar(0, getFrmHeight() - 26, getFrmWidth(), 26, false, this);
					statusBar.addStatusPanel(1);
					statusBar.setIBackground(getFrmBackground());
					statusBar.setIForeground(getFrmForeground());
				}
				statusBar.setVisible(true);
			}
			// Once an MDI status bar exists, only that bar is cleared, even for non-MDI forms.
			if (MDIStatusBar != null)
				MDIStatusBar.clear();
			else if (statusBar != null)
				statusBar.clear();

			m_Panel.setMainPanel(true);
			m_Panel.setVisible(true);

			com.elderen.uifactory.UIFactory.repaintComponent(m_Panel);

			// In native modal mode, run() executes on this thread and start returns only after the
			// form's event loop ends. Otherwise run() goes to the thread created in the
			// constructor.
			if (com.elderen.uifactory.UIFactory.isNativeModal())
			{
				run();
			}
			else
			{
				thread.start();
			}
			// Under WFC, run() already shows the form and loops its events, so nothing more
			// happens here.
			if (com.elderen.uifactory.UIFactory.isWFC())
				return ;
			if (this.cleanedUp)
				return ;
			if (isMainProgram() && com.elderen.uifactory.UIFactory.isNativeModal() && com.elderen.uifactory.UIFactory.isEventsNewThread()) 
			{
				m_Frame.showFrame(ep);
			}
			else if (isModal() && !com.elderen.uifactory.UIFactory.isNativeModal() && com.elderen.uifactory.UIFactory.isEventsNewThread()) 
			{
				// A modal form in the non-native modal, new-thread event mode makes start() wait
				// here until CleanupTask flips threadSuspended. That wait is what gives a caller
				// its blocking, modal behaviour.
				threadSuspended = true;
				try
				{
					object lockObject = this;
					System.Threading.Monitor.Enter(lockObject);
					try
					{
						// The loop re-checks the flag after every wake-up, so a spurious wake-up
						// does not end the wait early.
						while (threadSuspended)
							com.ms.vjsharp.lang.ObjectImpl.wait(this);
					}
					finally
					{
						System.Threading.Monitor.Exit(lockObject);
					}
				}
				catch (java.lang.InterruptedException)
				{
					java.lang.System.err.println("interrupted");
				}
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  GXStart() {
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  GXExit() {
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  GXEnter() {
		}

		/// <summary>
		/// ONLY FOR OLD SUBFILES (without subfile context)
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual GXSubfile getSubfile() {
			// Returns the first subfile, or null when the form has none.
			if (subFiles.size() == 0)
				return null;
			return (GXSubfile) subFiles.elementAt(0);
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  addSubfile(GXSubfile sf) {
			sf.setWorkpanel(this);
			subFiles.addElement(sf);
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  paintFirstTime() {
			m_Panel.validate();
			m_Panel.repaint();
			m_Panel.setVisible(true);
			// Except for a native-modal main program with events on a new thread, whose frame
			// start() shows, the controls are filled and the frame is shown relative to the
			// creator.
			if (!isMainProgram() || !com.elderen.uifactory.UIFactory.isNativeModal() || !com.elderen.uifactory.UIFactory.isEventsNewThread())
			{
				VariablesToControls();
				m_Frame.showFrame(ep);
			}
		}

		/// <summary>
		/// Get menubar height.
		/// </summary>
		/// <returns>
		/// MenuBar height
		/// </returns>
		private int getMenuBarHeight() {
			if (menuBar != null && !isMDI())
				return menuBar.getClientHeight();
			else
				return 0;
		}

		/// <summary>
		/// Recalculates the positions and sizes of windows components.
		/// When there is a design change in the VR, this method must have changes.
		/// A call in the run () method of the windows should be added with other
		/// methods to position controls.
		/// </summary>
		public virtual void  reLayout() {
			m_Panel.setBounds(0, getMenuBarHeight(), getFrmWidth(), getFrmHeight());
			// Int32.MinValue marks a position as unset. It is used when the form is not
			// auto-centred and top and left are both 0. The height includes the status bar, for
			// example 400 + 26 = 426.
			if (!getAutocenter() && getFrmTop() == 0 && getFrmLeft() == 0)
			{
				m_Frame.setSizeAndPosition(Int32.MinValue, Int32.MinValue, getFrmWidth(), getFrmHeight() + getStatusBarHeight(), menuBar);
			}
			else
			{
				m_Frame.setSizeAndPosition(getFrmTop(), getFrmLeft(), getFrmWidth(), getFrmHeight() + getStatusBarHeight(), menuBar);
			}
			// This adds the status bar panel, so statusBar must already exist whenever the form
			// has a status bar and SHOW_STATUS is on.
			if (hasStatusBar() && getContext().getClientPreferences().getSHOW_STATUS())
				m_Frame.addStatusBar(statusBar.getGXPanel().getIPanel(), java.awt.BorderLayout.SOUTH);
		}

		public virtual void  reloadDynamicLists(int id) {
		}

		public virtual bool isInitializing() {
			return initializing;
		}

		/// <summary>
		/// Redefine this method to add initialization code.
		/// </summary>
		public virtual void  run() {
			// A panel that was disposed before the thread got here means the form was closed
			// during start-up.
			if (com.elderen.uifactory.UIFactory.isDisposed(m_Panel))
				return ;

			// The refresh timer exists only when a refresh timeout is set. setRefreshOptions and
			// the later timer start depend on this guard.
			if (getRefreshTimeout() != 0)
			{
				refreshTimeoutThread = new Timer(this);
				setRefreshOptions(1, getRefreshTimeout());
			}
			// The menu bar must be set before reLayout, because the panel offset and the frame
			// size use the menu bar's height.
			setMenuBar();

			reLayout();

			screen();
			// initializing is true only during initialize(), so handlers can tell start-up changes
			// from user changes. It is not reset if initialize throws.
			initializing = true;
			initialize();
			initializing = false;
			// A form that is not painted after start is shown before GXStart. Otherwise it is
			// shown near the end, once the subfiles are loaded.
			if (!getPaintAfterStart()) paintFirstTime();

			VariablesToControls();
			ControlsToVariables();

			focusManager.setFocusSet(false);
			if (com.elderen.uifactory.UIFactory.isSWT())
				runGotFocusEvent(m_Panel);

			GXStart();

			// GXStart may close the form, so the remaining start-up steps are skipped once cleanup
			// has been requested.
			if (this.cleanedUp)
				return ;

			refreshEvent();

			if (subFiles.size() > 0)
				standAlone();

			VariablesToControls();
			// Save a reference of the first control with focus to be used when the afterload finishes
			if (focusManager.getFocusSet())
				controlWithFocusOnStart = focusManager.getCurrent();


			// Each subfile either loads now or, if it has a positive timeout interval, starts its
			// own timer. Subfiles with neither stay empty until refreshed.
			for (int i = 0; i < subFiles.size(); i++)
			{
				GXSubfile sf = (GXSubfile) subFiles.elementAt(i);
				sf.startup();
				sf.resetSubfileConditions();
				if (sf.isLoadAtStartup())
				{
					sf.refresh();
				}
				else if (sf.getTimeoutInterval() > 0)
				{
					sf.startTimer();
				}
			}
			// A form without subfiles runs GXRefresh once here instead of loading a subfile.
			if (subFiles.size() == 0)
				GXRefresh();

			// Subfiles are marked initialized only after every subfile has finished its start-up
			// load.
			for (int i = 0; i < subFiles.size(); i++)
			{
				GXSubfile sf = (GXSubfile) subFiles.elementAt(i);
				sf.setInitialized(true);
			}


			if (getRefreshTimeout() != 0)
				refreshTimeoutThread.start();

			if (this.cleanedUp)
				return ;

			if (getPaintAfterStart()) paintFirstTime();

			// If a start-up handler already placed the focus, the default first-focus logic is
			// skipped.
			executeFocusFirst &= !focusManager.getFocusSet();
			if (executeFocusFirst)
			{
				setFocusFirst();
				controlWithFocusOnStart = focusManager.getCurrent();
			}

			if (!this.cleanedUp)
			{
				if (com.elderen.uifactory.UIFactory.isWFC())
				{
					if (isModal())
						m_Frame.showModal();
					else
						if (isMainProgram())
							com.elderen.uifactory.UIFactory.loopEvents(this);
				}
				else
				{
					// With SWT, only the real main program or a modal form runs its own event
					// loop. Other SWT forms use the loop that is already running.
					if (!com.elderen.uifactory.UIFactory.isSWT() || Application.realMainProgram == this)
						com.elderen.uifactory.UIFactory.loopEvents(this);
					else
						if (isModal())
							com.elderen.uifactory.UIFactory.loopEvents(this);
				}
			}
		}

		public virtual void  afterLoadEvent() {
			if (controlWithFocusOnStart != null)
				focusManager.setFocus(controlWithFocusOnStart, true);
		}

		public virtual void  printForm() {
		}

		public virtual void  refresh() {
		}

		/// <summary>
		/// Passes the keyboard focus to the frame
		/// This method differs from requestFocus because this method, may require
		/// the application to have been previously started.
		/// </summary>
		public virtual void  setFocus() {
			if (m_Frame != null)
				m_Frame.requestFocus();
		}

		public virtual void  requestFocus() {
			this.m_Panel.requestFocus();
		}

		public virtual void  setFocus(GXWorkpanel a) {
			this.m_Panel.requestFocus();
		}

		/// <summary>
		/// Return the number of open forms/classes
		/// </summary>
		public static int openWkps() {
			return callers.size();
		}

		/// <summary>
		/// Cleanup all the open forms/classes
		/// </summary>
		public static void  cleanupWkps() {
			// The callers are copied into an array first, because each cleanup eventually calls
			// deleteCaller and changes the vector. Cleanup runs from the newest form to the
			// oldest.
			if (callers.size() > 0)
			{
				GXWorkpanel[] c;
				int j;
				c = new GXWorkpanel[callers.size()];
				callers.copyInto(c);
				for (j = c.Length - 1; j >= 0; j--)
					c[j].cleanup();
			}
		}

		/// <summary>
		/// Used to control the stack of callers
		/// <p>
		/// </summary>
		/// <param name="caller">
		/// A <code>Object</code> value: the caller to be pushed
		/// </param>
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static void  pushCaller(object caller) {
			// A form is removed first so that it appears at most once and always moves to the top.
			// The caller stack holds no duplicates, and its last element is the most recently
			// active form.
			deleteCaller(caller);
			callers.addElement(caller);
		}

		/// <summary>
		/// Used to control the stack of callers
		/// <p>
		/// </summary>
		/// <param name="caller">
		/// A <code>Object</code> value
		/// </param>
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static void  deleteCaller(object caller) {
			// This removes every match, not just the first. The index advances only when nothing
			// was removed, because removal shifts the next element into slot i.
			int i = 0;
			while (i < callers.size())
			{
				if (callers.elementAt(i).Equals(caller))
				{
					callers.removeElementAt(i);
				}
				else
				{
					i++;
				}
			}
		}

		public virtual GXWorkpanel getCurrentLastCaller() {
			return ep;
		}

		public virtual bool isBusy() {
			return busy > 0 ? true : false;
		}

		/// <summary>
		/// The wait cursor is set only on the 0→1 transition of busy. settingWaitCursor counts
		/// wait-cursor calls still in flight, so that decBusy does not restore the normal cursor
		/// before setWaitCursor has finished.
		/// </summary>
		public virtual void  incBusy() {
			if (m_Frame != null)
			{
				bool doIt = false;

				{
					object lockObject = busyLock;
					System.Threading.Monitor.Enter(lockObject);
					try
					{
						if (busy == 0)
						{
							doIt = true;
							settingWaitCursor++;
						}
						busy++;
					}
					finally
					{
						System.Threading.Monitor.Exit(lockObject);
					}
				}

				if (doIt)
				{
					// setWaitCursor runs outside busyLock so that a UI call never holds the lock.
					// The in-flight counter goes down only after that call returns.
					m_Frame.setWaitCursor();
					object cursorLock = busyLock;
					System.Threading.Monitor.Enter(cursorLock);
					try
					{
						settingWaitCursor--;
					}
					finally
					{
						System.Threading.Monitor.Exit(cursorLock);
					}
				}
			}
		}

		public virtual void  decBusy() {
			if (m_Frame != null)
			{
				bool doIt = false;

				{
					object lockObject = busyLock;
					System.Threading.Monitor.Enter(lockObject);
					try
					{
						// The normal cursor comes back only on the 1→0 transition, and only if the
						// form has not been cleaned up, since a cleaned-up frame may already be
						// disposed. Each decBusy must pair with exactly one earlier incBusy, or
						// busy goes negative and the cursor never resets.
						busy--;
						if (busy == 0 && !cleanedUp)
							doIt = true;
					}
					finally
					{
						System.Threading.Monitor.Exit(lockObject);
					}
				}

				if (doIt)
				{
					// On the event thread, this method pumps pending events instead of sleeping,
					// because a pending setWaitCursor may need that same thread to finish.
					// Blocking here would wait forever.
					if (com.elderen.uifactory.UIFactory.isEventDispatchThread(m_Frame.getUIPeer()))
					{
						while (settingWaitCursor > 0)
						{
							com.elderen.uifactory.UIFactory.doEvents();
						}
					}
					else
					{
						// Off the event thread, this loop polls every 100 ms until every
						// wait-cursor call in flight has completed. Interrupts are ignored, so the
						// loop keeps waiting.
						while (settingWaitCursor > 0)
						{
							try
							{
								java.lang.Thread.sleep(100);
							}
							catch (java.lang.InterruptedException)
							{
							}
						}
					}
					m_Frame.setNormalCursor();
				}
			}
		}

		/// <summary>
		/// Returns the latest created workpanel that has not been cleaned.
		/// </summary>
		/// <returns> a <code>GXWorkpanel</code> value
		/// </returns>
		public static GXWorkpanel lastCaller() {
			// Returns null when no form has been pushed. The constructor stores this as ep, so the
			// first form has no creator.
			if (callers.size() == 0)
				return null;
			GXWorkpanel gxw = (GXWorkpanel) callers.elementAt(callers.size() - 1);
			return gxw;
		}

		public virtual void  setReentrantEvents(bool reentrantEvents) {
			this.reentrantEvents = reentrantEvents;
		}

		public virtual bool getReentrantEvents() {
			return reentrantEvents;
		}

		/// <summary>
		/// The following four methods are common event handlers.
		/// </summary>
		public virtual bool keyReleaseEventDispatch(object source, int modifier) {
			return false;
		}

		public virtual bool keyEventDispatch(object source, int modifier) {
			return keyEventDispatch(modifier);
		}

		public virtual bool keyEventDispatch(int x) {
			return false;
		}

		public virtual void  setFocus(GXColumna nextFocus) {
			focusManager.setFocus((IFocusableControl) nextFocus.getSubfile(), false);
			nextFocus.getSubfile().hideEdit();
			nextFocus.getSubfile().setFocus(nextFocus);
		}

		public virtual void  setFocus(IFocusableControl nextFocus, bool next) {
			focusManager.setFocus(nextFocus, next);
		}

		public virtual void  setTabstop(IFocusableControl nextFocus, int next) {
			focusManager.setTabstop(nextFocus, next == 0 ? false : true);
		}

		public virtual sbyte getTabstop(IFocusableControl nextFocus) {
			// 1 means the control is a tab stop and 0 means it is not, as setTabstop takes them.
			return focusManager.getTabstop(nextFocus) ? (sbyte) 1 : (sbyte) 0;
		}

		public virtual void  setFocus(IFocusableControl nextFocus) {
			focusManager.setFocus(nextFocus);
		}

		/// <summary>
		/// Stores the name of the current cursor.
		/// </summary>
		public virtual void  setGXCursor(string cursor) {
			currentCursor = cursor;
		}

		/// <summary>
		/// Checks whether the given cursor is the current one.
		/// </summary>
		public virtual bool GXCursor(string cursor) {
			return com.ms.vjsharp.lang.StringImpl.equals(currentCursor, cursor);
		}

		/// <summary>
		/// Sets the title for the form.
		/// <p>
		/// </summary>
		/// <param name="title">
		/// form title.
		/// </param>
		public virtual void  setCaption(string title) {
			m_Frame.setTitle(title);
		}

		/// <summary>
		/// Gets the title of the form.
		/// <p>
		/// </summary>
		/// <returns> a string representing the form title.
		/// </returns>
		public virtual string getCaption() {
			return m_Frame.getTitle();
		}

		/// <summary>
		/// Sets the left side of the form.
		/// The position x of m_Frame. <br>
		/// <p>
		/// </summary>
		/// <param name="left">
		/// form left
		/// </param>
		public virtual void  setLeft(int left) {
			m_Frame.setLeft(left);
		}

		/// <summary>
		/// Gets the left side of the form. <br>
		/// The position x of m_Frame. <br>
		/// <p>
		/// </summary>
		/// <returns> the left
		/// </returns>
		public virtual int getLeft() {
			return m_Frame.getLeft();
		}

		/// <summary>
		/// Sets the top of the form. <br>
		/// The position y of m_Frame. <br>
		/// <p>
		/// </summary>
		/// <param name="top">
		/// The value of top
		/// </param>
		public virtual void  setTop(int top) {
			m_Frame.setTop(top);
		}

		/// <summary>
		/// Gets the top of the form. <br>
		/// The position y of m_Frame. <br>
		/// <p>
		/// </summary>
		/// <returns> the value of top
		/// </returns>
		public virtual int getTop() {
			return m_Frame.getTop();
		}

		/// <summary>
		/// Sets the height of the form.
		/// The height of the m_Frame. <br>
		/// <p>
		/// </summary>
		/// <param name="height">
		/// The value for height
		/// </param>
		public virtual void  setHeight(int height) {
			m_Frame.setGXHeight(height, menuBar);
		}

		/// <summary>
		/// Gets the height of the form. <br>
		/// The height of the m_Frame. <br>
		/// <p>
		/// </summary>
		/// <returns> the height
		/// </returns>
		public virtual int getHeight() {
			return m_Frame.getGXHeight();
		}

		/// <summary>
		/// Sets the width of the form. <br>
		/// The width of the m_Frame. <br>
		/// <p>
		/// </summary>
		/// <param name="width">
		/// The value of width
		/// </param>
		public virtual void  setWidth(int width) {
			m_Frame.setWidth(width);
		}

		/// <summary>
		/// Gets the width of the form.
		/// The width of the m_Frame. <br>
		/// <p>
		/// </summary>
		/// <returns> the width.
		/// </returns>
		public virtual int getWidth() {
			return m_Frame.getWidth();
		}

		/// <summary>
		/// Sets the state of the form.
		/// </summary>
		public virtual void  setEnabled(int value) {
			m_Panel.setEnabled(value != 0);
		}

		/// <summary>
		/// Gets the state of the form.
		/// </summary>
		public virtual int getEnabled() {
			return (!m_Panel.isEnabled() ? 0 : 1);
		}

		/// <summary>
		/// Sets the state of the form.
		/// </summary>
		public virtual void  setEnabled(bool enabled) {
			m_Panel.setEnabled(enabled);
		}

		/// <summary>
		/// Sets the WindowState of the form.
		/// </summary>
		public virtual void  setWindowState(int value) {
			m_Frame.setGXWindowState(value);
		}

		/// <summary>
		/// Gets the state of the form.
		/// </summary>
		public virtual int getWindowState() {
			return m_Frame.getGXWindowState();
		}

		/// <summary>
		/// Sets the state visible of the form. <br>
		/// If newVisible is 0 false else true. <br>
		/// <p>
		/// </summary>
		/// <param name="newVisible">
		/// The value of newVisible. <br>
		/// </param>
		public virtual void  setVisible(int newvisible) {
			m_Frame.setVisible(newvisible != 0);
		}

		/// <summary>
		/// Gets the state visible of the form. <br>
		/// <p>
		/// </summary>
		/// <returns> visible.
		/// </returns>
		public virtual sbyte getVisible() {
			return (sbyte) (!m_Frame.isVisible() ? 0 : 1);
		}

		/// <summary>
		/// Sets the tag.
		/// <p>
		/// </summary>
		/// <param name="value">
		/// tag.
		/// </param>
		public virtual void  setTag(string value) {
			tag = value;
		}

		/// <summary>
		/// Gets the tag.
		/// <p>
		/// </summary>
		/// <returns> tag.
		/// </returns>
		public virtual string getTag() {
			return tag;
		}

		/// <summary>
		/// Sets a background color.
		/// <p>
		/// </summary>
		/// <param name="color">
		/// A integer value.
		/// </param>
		public virtual void  setIBackground(int color) {
			m_Panel.setIBackground(color);
		}

		/// <summary>
		/// Gets the background color.
		/// <p>
		/// </summary>
		/// <returns> a integer value.
		/// </returns>
		public virtual int getIBackground() {
			return m_Panel.getIBackground();
		}

		/// <summary>
		/// Gets the foreground color.
		/// <p>
		/// </summary>
		/// <returns> a integer value.
		/// </returns>
		public virtual int getIForeground() {
			return m_Panel.getIForeground();
		}

		/// <summary>
		/// Sets the foreground color.
		/// <p>
		/// </summary>
		/// <param name="color">
		/// A integer value.
		/// </param>
		public virtual void  setIForeground(int color) {
			m_Panel.setIForeground(color);
		}

		/// <summary>
		/// Gets frame.
		/// <p>
		/// </summary>
		/// <returns> a <code>IFrame</code> object.
		/// </returns>
		public virtual com.elderen.uifactory.IFrame getFrame() {
			return m_Frame;
		}

		/// <summary>
		/// Gets panel.
		/// <p>
		/// </summary>
		/// <returns> a <code>IPanel</code> object.
		/// </returns>
		public virtual com.elderen.uifactory.IPanel getIPanel() {
			return m_Panel;
		}

		/// <summary>
		/// Cause the contents of the GXWorkpanel to be refreshed.
		/// </summary>
		public virtual void  doRefresh() {
			GXRefresh();
		}

		public virtual bool menuEventDispatch(string action) {
			// Any menu action first makes this form the current caller. A form-specific handler
			// gets the action before the built-in close, confirm and help actions.
			pushCaller(this);
			if (menuActionPerformed(action))
				return true;
			else if (com.ms.vjsharp.lang.StringImpl.equals(action, "gx_close"))
			{
				cleanup();
				return true;
			}
			else if (com.ms.vjsharp.lang.StringImpl.equals(action, "gx_confirm"))
			{
				GXEnter();
				return true;
			}
			else if (com.ms.vjsharp.lang.StringImpl.equals(action, "gx_index") || com.ms.vjsharp.lang.StringImpl.equals(action, "gx_search") || com.ms.vjsharp.lang.StringImpl.equals(action, "gx_help"))
			{
				showHelp();
				return true;
			}
			else
				return false;
		}

		public virtual bool menuActionPerformed(string action) {
			return false;
		}

		/// <summary>
		/// Return the cancel button
		/// </summary>
		public virtual com.elderen.uifactory.IGXButton getCancelButton() {
			return null;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  setNoAccept(object source) {
		}

		/// <summary>
		/// Handles the click buttons.
		/// </summary>
		public virtual void  buttonActionPerformed(com.elderen.uifactory.IActionEvent e) {
			com.elderen.uifactory.UIFactory.invokeLater(new GXWorkpanel.runEvent(this, ACTION_EVENT, 0, e.getSource()));
		}

		public virtual void  buttonActionPerformed(object source) {
			com.elderen.uifactory.UIFactory.invokeLater(new GXWorkpanel.runEvent(this, ACTION_EVENT, 0, source));
		}

		public virtual void  actionPerformed(com.elderen.uifactory.IActionEvent e) {
			// Buttons report through buttonActionPerformed, as a key on a button does.
			if (!(e.getSource() is com.elderen.uifactory.IButton) && !(e.getSource() is com.elderen.uifactory.IGXButton))
			{
				com.elderen.uifactory.UIFactory.invokeLater(new GXWorkpanel.runEvent(this, ACTION_EVENT, 0, e.getSource()));
			}
			else
				buttonActionPerformed(e);
		}

		/// <summary>
		/// Handles the click on a checkbox, radiobutton, or a choice.
		/// </summary>
		public virtual void  itemStateChanged(com.elderen.uifactory.IItemEvent e) {
			// With SWT, field-exit mode 2 and an Add-key press on a checkbox, the item change that
			// follows is undone: a checkbox that was unchecked is set back to unchecked, and no
			// form event fires.
			if (com.elderen.uifactory.UIFactory.isSWT() && e.getSource() is com.elderen.uifactory.ICheckbox && com.elderen.uifactory.UIFactory.getClientPreferences().getFIELD_EXIT() == 2 && addKeyPressedInCheckBox)
			{ // FIELD_EXIT: Hacer-Down-Tab		
				// Avoid the space key to perform the change in the CheckBox (should take the Enter key to do that).
				// The space key, here, only executes the Key_Space event.
				if (!valueInCheckBox)
					((com.elderen.uifactory.ICheckbox) e.getSource()).setState(false);
				addKeyPressedInCheckBox = false;
			}
			else
			{
				eventLevelContext();
				// An online activation runs synchronously and only once, because the flag is
				// cleared before the event is queued. A normal item change is queued without
				// waiting.
				if (InOnlineActivate)
				{
					InOnlineActivate = false;
					com.elderen.uifactory.UIFactory.invokeAndWait(new GXWorkpanel.runEvent(this, ONLINE_ACTIVATE_EVENT, e.getSource()));
				}
				else
				{
					com.elderen.uifactory.UIFactory.invokeLater(new GXWorkpanel.runEvent(this, ITEM_EVENT, e.getSource()));
				}
				// A handler may set cleanupSignal to ask for the form to close after the item
				// event.
				if (cleanupSignal)
					cleanup();
				// Choice, checkbox and list controls are validated right after the item change.
				// isValidExecuted then stops the later focus-lost event from validating them a
				// second time.
				if (e.getSource() is com.elderen.uifactory.IChoice || e.getSource() is com.elderen.uifactory.ICheckbox || e.getSource() is com.elderen.uifactory.IList)
				{
					com.elderen.uifactory.UIFactory.invokeAndWait(new GXWorkpanel.runEvent(this, FOCUS_EVENT, e.getSource()));
					isValidExecuted = true;
				}
			}
		}

		/// <summary>
		/// This GXJava event is triggered when any available component of the GXJava package gets a Gotfocus event.
		/// </summary>
		public virtual void  focusGained(com.elderen.uifactory.IFocusEvent e) {
			// With SWT, focus changes that happen while a message box is open do not move the
			// current field.
			if (!com.elderen.uifactory.UIFactory.isSWT() || !inMessageBox)
				setCurrentGXCursor(e.getSource());
		}

		public virtual void  updateForm(object source) {
			updateContent(source); // implemented in subfile
			updateAttributes(source); // implemented in the workpanel
		}

		/// <summary>
		/// This event is triggered when any available component of the GXJava package gets a Lostfocus event.
		/// </summary>
		public virtual void  focusLost(com.elderen.uifactory.IFocusEvent Event) {
			// Lost focus clears the conditional colour first, then updates the subfile content and
			// the form attributes.
			setConditionalColor(false, Event.getSource());
			updateForm(Event.getSource());
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  updateContent(object e) {
		}

		public virtual void  deleteLineHandler(object eventSource) {
		}

		public virtual void  mouseClicked(com.elderen.uifactory.IMouseEvent e) {
			if (com.elderen.uifactory.UIFactory.isWFC() && (com.ms.vjsharp.lang.StringImpl.equals(com.ms.vjsharp.lang.ObjectImpl.getClass(e.getSource()).getName(), "com.elderen.uifactory.wfc.WFCTextField") || com.ms.vjsharp.lang.StringImpl.equals(com.ms.vjsharp.lang.ObjectImpl.getClass(e.getSource()).getName(), "com.elderen.uifactory.wfc.WFCTextArea")) || com.elderen.uifactory.UIFactory.isSWT())
			{
				mouseEvent(e);
			}
		}

		public virtual void  mousePressed(com.elderen.uifactory.IMouseEvent e) {
		}

		public virtual void  mouseEntered(com.elderen.uifactory.IMouseEvent e) {
		}

		public virtual void  mouseExited(com.elderen.uifactory.IMouseEvent e) {
		}

		public virtual void  mouseWheel(com.elderen.uifactory.IMouseEvent evt) {
		}

		public virtual void  mouseEvent(com.elderen.uifactory.IMouseEvent e) {
			sbyte type = 0;
			// A click on the popup trigger with two or more clicks matches none of these cases, so
			// type stays 0 and the event is ignored.
			if (!e.isPopupTrigger() && e.getClickCount() < 2)
				type = MOUSE_LEFTCLICK;
			else if (!e.isPopupTrigger() && e.getClickCount() >= 2)
				type = MOUSE_DBLCLICK;
			else if (e.isPopupTrigger() && e.getClickCount() < 2)
				type = MOUSE_RIGHTCLICK;
			if (type != 0)
			{
				object source = e.getSource();
				updateAttributes(source);
				com.elderen.uifactory.UIFactory.invokeLater(new GXWorkpanel.runEvent(this, MOUSE_EVENT, type, source));
				// A left click on a radio item validates the radio at once and marks it as
				// validated, so the focus-lost event that follows does not validate it again.
				if (e.getSource() is com.elderen.uifactory.IRadioItem && type == MOUSE_LEFTCLICK)
				{
					// For the Mouse 1 click in a Radio Item - performs a validation for the Radio? 	 				
					com.elderen.uifactory.UIFactory.invokeAndWait(new GXWorkpanel.runEvent(this, FOCUS_EVENT, e.getSource()));
					isValidExecuted = true;
				}
			}
		}

		public virtual void  mouseReleased(com.elderen.uifactory.IMouseEvent e) {
			// SWT lists are left out here, so list clicks are not reported twice. Their changes
			// arrive as item events.
			if (!com.ms.vjsharp.lang.StringImpl.equals(com.ms.vjsharp.lang.ObjectImpl.getClass(e.getSource()).getName(), "com.elderen.uifactory.swt.SWTList"))
				mouseEvent(e);
		}

		public virtual void  keyTyped(com.elderen.uifactory.IKeyEvent e) {
		}

		public virtual void  keyReleased(com.elderen.uifactory.IKeyEvent e) {
			int type = e.getKeyCode();
			// The shift mask is removed before the special-key test, so shifted special keys are
			// filtered too.
			if (!com.elderen.uifactory.UIFactory.getKeyCodes().isSpecialKey(type & ~com.elderen.uifactory.UIFactory.getKeyCodes().getShiftMask()))
			{
				com.elderen.uifactory.UIFactory.invokeLater(new GXWorkpanel.runEvent(this, KEY_RELEASE_EVENT, type, e.getSource(), e));
			}
		}

		/// <summary>
		/// It handle events of KEY
		/// <p>
		/// Here we handle consuming the event, specialy to enter by pressing CTRL.<br>
		/// <p>
		/// </summary>
		/// <param name="e">
		/// The key event.
		/// </param>
		public virtual void  keyPressed(com.elderen.uifactory.IKeyEvent e) {
			// Records the checkbox state when Add is pressed, so the item event that follows can
			// undo the change. Only a press on an unchecked box arms the undo.
			if (com.elderen.uifactory.UIFactory.isSWT() && e.getSource() is com.elderen.uifactory.ICheckbox && com.elderen.uifactory.UIFactory.getClientPreferences().getFIELD_EXIT() == 2 && e.getKeyCode() == com.elderen.uifactory.UIFactory.getKeyCodes().getAdd())
			{ // FIELD_EXIT: Hacer-Down-Tab
				valueInCheckBox = ((com.elderen.uifactory.ICheckbox) e.getSource()).getState();
				if (!valueInCheckBox) //Enter with the checkbox in INACTIVE state (value=false).
					addKeyPressedInCheckBox = true;
			}

			// Shift+Enter in an SWT text area inserts a new line and bypasses all form key
			// handling.
			if (com.elderen.uifactory.UIFactory.isSWT() && com.elderen.uifactory.UIFactory.isTextArea(e.getSource()) && com.elderen.uifactory.UIFactory.getKeyCodes().isEnter(e.getKeyCode()) && e.isShiftDown())
			{ //In textarea the Enter is used to paste a new line
				((com.elderen.uifactory.swt.SWTTextArea) e.getSource()).newLine();
				e.consume();
			}
			else
			{
				// The precedence is (button, not consumed and Enter) or Space on any control.
				// Space therefore always goes this way, and on an SWT checkbox it moves focus
				// instead of clicking.
				if (com.elderen.uifactory.UIFactory.isButton(e.getSource()) && !e.isConsumed() && com.elderen.uifactory.UIFactory.getKeyCodes().isEnter(e.getKeyCode()) ||
					e.getKeyCode() == 32)
				{
					// if key pressed is Space in a checkbox do not generate a click event
					if (com.elderen.uifactory.UIFactory.isSWT() && e.getSource() is com.elderen.uifactory.ICheckbox)
						focusManager.keyPressed(e);
					else
						buttonActionPerformed(com.elderen.uifactory.UIFactory.getActionEvent(e.getSource(), 1001, ""));
				}
				else
				{
					focusManager.keyPressed(e);
				}

				// The focus manager or a button action may have consumed the key or closed the
				// form. Nothing more is done in that case.
				if (e.isConsumed() || exitExecuted)
					return ;

				int keyCode = e.getKeyCode();

				// Enter in a text area is left to the control, and the form does not advance
				// focus. Only WFC needs the event consumed.
				if (com.elderen.uifactory.UIFactory.isTextArea(e.getSource()) && com.elderen.uifactory.UIFactory.getKeyCodes().isEnter(keyCode))
				{
					//We just want the Enter to be ignored for the TextArea; otherwise focusManager.keyPressed(e) code for Enter key
					// will advance the cursor to next control.
					if (com.elderen.uifactory.UIFactory.isWFC())
					{
						//WFC sends the event for the textbox parent if we return or consume the event
						e.consume();
					}
				}
				else if (escapeExitForm && com.elderen.uifactory.UIFactory.getKeyCodes().isEscape(keyCode) && Application.getClientContext().getClientPreferences().getESCAPE_FUNCTION() == 1 && !cleanedUp)
				{
					// not allowing to be CANCEL the run or to leave if its a SD
					if (canCleanup())
						cleanup();
					e.consume();
				}
				else if (keyCode == Application.getClientContext().getClientPreferences().getKEY_REFRESH())
				{
					// Refresh form
					GXRefresh();
					e.consume();
				}
				else
				{
					//enter
					if (com.elderen.uifactory.UIFactory.getKeyCodes().isEnter(keyCode))
					{
						// Control values are copied into variables before the Enter key event is
						// queued, so the handler sees what was typed.
						ControlsToVariables();
					}

					// With SWT, Shift plus a function key is sent as the matching higher F-key
					// code.
					if (e.isShiftDown() && !com.elderen.uifactory.UIFactory.getKeyCodes().isShift(keyCode) && com.elderen.uifactory.UIFactory.isSWT())
						keyCode = getFKeyCode(keyCode);

					com.elderen.uifactory.UIFactory.invokeLater(new GXWorkpanel.runEvent(this,KEY_EVENT, keyCode, e.getSource(), e));
					// Check if the event was consumed by the event form. For WFC enter keys needs special treatment
					if (triggerEventEnter(e.getSource(), keyCode))
						e.consume();
				}
			}
		}

		/// <summary>
		/// Maps the function keys F1 to F11 to their shifted key codes.
		/// </summary>
		/// <param name="key">
		/// a <code>int</code> value
		/// </param>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual int getFKeyCode(int key) {
			if (key == com.elderen.uifactory.UIFactory.getKeyCodes().getF1())
			{
				return com.elderen.uifactory.UIFactory.getKeyCodes().getF13();
			}
			else if (key == com.elderen.uifactory.UIFactory.getKeyCodes().getF2())
			{
				return com.elderen.uifactory.UIFactory.getKeyCodes().getF14();
			}
			else if (key == com.elderen.uifactory.UIFactory.getKeyCodes().getF3())
			{
				return com.elderen.uifactory.UIFactory.getKeyCodes().getF15();
			}
			else
			{
				// F1 to F3 map to F13 to F15 through the key-code table. F4 to F11 add 12, which
				// assumes those codes are contiguous: if F4 has code n, then F5 (n+1) becomes
				// n+13. Any other key is returned unchanged.
				if (key >= com.elderen.uifactory.UIFactory.getKeyCodes().getF4() && key <= com.elderen.uifactory.UIFactory.getKeyCodes().getF11())
				{
					return key + 12;
				}
				else
				{
					return key;
				}
			}
		}

		/// <summary>
		/// Indicate what to do when the event enter has been triggered
		/// </summary>
		public virtual void  eventEnter() {
			GXEnter();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool triggerEventEnter(object eventSource, int keyCode) {
			// Enter is consumed only when it acts as a field exit and the source is not a button,
			// so buttons still receive Enter.
			if (com.elderen.uifactory.UIFactory.getKeyCodes().isEnter(keyCode) && exitWithTab && !com.elderen.uifactory.UIFactory.isButton(eventSource))
				return true;
			else
				return false;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  setAddCaption() {
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  resetCaption() {
		}

		/// <summary>
		/// Indicates if the source is a body control (Grid, for example)
		/// </summary>
		public virtual bool isBodyControl(object es) {
			return false;
		}

		/// <summary>
		/// Indicates if the source is a key control (field that has author properties and cannot be changed after insert)
		/// </summary>
		public virtual bool isKeyControl(object es) {
			return false;
		}

		/// <summary>
		/// Return the confirm button
		/// </summary>
		public virtual com.elderen.uifactory.IGXButton getConfirmButton() {
			return null;
		}

		/// <summary>
		/// Return the delete button
		/// </summary>
		public virtual com.elderen.uifactory.IGXButton getDeleteButton() {
			return null;
		}

		public virtual void  windowClosing(com.elderen.uifactory.IWindowEvent e) {
			// Closing the window is cancelled while any subfile is loading.
			if (canCleanup())
			{
				cleanup();
			}
			else
			{
				e.cancelEvent();
			}
		}

		public virtual void  setConditionalColor(bool all, object source) {
		}

		public virtual void  windowOpened(com.elderen.uifactory.IWindowEvent e) {
		}

		public virtual void  windowClosed(com.elderen.uifactory.IWindowEvent e) {
		}

		public virtual void  windowIconified(com.elderen.uifactory.IWindowEvent e) {
		}

		public virtual void  windowDeiconified(com.elderen.uifactory.IWindowEvent e) {
		}

		public virtual void  windowActivated(com.elderen.uifactory.IWindowEvent e) {
		}

		public virtual void  windowDeactivated(com.elderen.uifactory.IWindowEvent e) {
		}

		public virtual void  showHelp() {
			// Help opens only when the form has a non-empty help id.
			if (com.ms.vjsharp.lang.StringImpl.length(getHelpId()) > 0)
				Help.showHelp(context, m_Frame.getUIPeer(), getHelpId());
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual string getHelpId() {
			return "";
		}

		/// <summary>
		/// The form's own help file; empty for the application's.
		/// </summary>
		public virtual string getHelpFileName() {
			return "";
		}

		public virtual void  timerEvent() {
			// Refresh when the window is focused or the timeout always applies
			if (getFrame().isFocused() || getRefreshTimeoutAlways())
			{
				com.elderen.uifactory.UIFactory.invokeInEventThread(m_Frame.getUIPeer(), new GXWorkpanel.RefreshTask(this));
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  refreshEvent() {
		}

		public virtual FocusManager getFocusManager() {
			return focusManager;
		}

		public virtual com.elderen.util.Semaphore getSemaphore() {
			return semaphore;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual string getObjectName() {
			return "";
		}

		public virtual void  setBitmap(string bitmap) {
			com.elderen.uifactory.UIFactory.getGXImage(new GXPanel(m_Panel), bitmap, 0, 0, m_Panel.getWidth(), m_Panel.getHeight());
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool getAutocenter() {
			return true;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool getModeByParameter() {
			return false;
		}

		public virtual void  setInMessageBox(bool value) {
			inMessageBox = value;
		}

		public virtual void  callSubmit(int id, object[] submitParms) {
			com.elderen.util.SubmitThreadPool.submit(this, id, submitParms);
		}

		virtual public void  submit(int id, object[] submitParms) {
		}

		/// <throws>  SQLException </throws>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/sql/SQLException;")]
		virtual public void  submitReorg(int id, object[] submitParms) {
		}

		public virtual bool contextItemDispatch(object eventSource, string action) {
			return false;
		}


		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone() {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}


		[com.ms.vjsharp.cor.JavaFlags(33)]
		[com.ms.vjsharp.cor.InnerAttribute]
		[com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Runnable;")]
		public class runEvent : java.lang.Runnable {
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public object source;

			[com.ms.vjsharp.cor.JavaFlags(0)]
			public sbyte type;

			[com.ms.vjsharp.cor.JavaFlags(0)]
			public int modifier;

			[com.ms.vjsharp.cor.JavaFlags(0)]
			public com.elderen.uifactory.IKeyEvent @event;

			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[com.ms.vjsharp.cor.JavaFlags(32770)]
			private GXWorkpanel workpanel;

			public runEvent(GXWorkpanel workpanel, sbyte type, object source) : this(workpanel, type, 0, source) {
				this.workpanel = workpanel;
				if (workpanel == null)
					com.ms.vjsharp.lang.ObjectImpl.getClass(workpanel);
			}

			public runEvent(GXWorkpanel workpanel, sbyte type, int modifier, object source) : this(workpanel, type, modifier, source, null) {
				this.workpanel = workpanel;
				if (workpanel == null)
					com.ms.vjsharp.lang.ObjectImpl.getClass(workpanel);
			}

			public runEvent(GXWorkpanel workpanel, sbyte type, int modifier, object source, com.elderen.uifactory.IKeyEvent @event) {
				this.workpanel = workpanel;
				if (workpanel == null)
					com.ms.vjsharp.lang.ObjectImpl.getClass(workpanel);
				this.type = type;
				this.modifier = modifier;
				this.source = source;
				this.@event = @event;
			}

			private bool InEvent() {
				return workpanel.inEvent && type != ONLINE_ACTIVATE_EVENT;
			}

			/// <summary>
			/// to set Focus out and better handle of the sequence of events  
			/// all the events are queued in the Event dispatch queue
			/// </summary>
			public virtual void  run() {
				if (com.elderen.uifactory.UIFactory.isDisposed(workpanel.m_Panel))
					return ;

				// While the form is inside a handler (inEvent), a new event is dropped unless
				// reentrant events are on. The exception is ONLINE_ACTIVATE_EVENT, which InEvent()
				// lets through so an online activation is never lost.
				if (InEvent() && !workpanel.getReentrantEvents())
					return ;

				// The form is pushed to the top of the caller stack before the cleanedUp check. A
				// form that was cleaned up still becomes the last caller for a moment, until its
				// CleanupTask removes it again.
				GXWorkpanel.pushCaller(workpanel);
				if (this.workpanel.cleanedUp)
					return ;
				workpanel.inEvent = true;

				switch (type)
				{

				case ACTION_EVENT:
					{
						// The busy count goes up and down around action handlers only, so only
						// button and menu actions show the wait cursor. If actionEventDispatch
						// throws, decBusy is skipped and the count stays raised.
						workpanel.incBusy();
						workpanel.actionEventDispatch(source);
						workpanel.decBusy();
						break;
					}

				case FOCUS_EVENT:
					{
						workpanel.focusEventDispatch(source);
						break;
					}

				case GOTFOCUS_EVENT:
					{
						workpanel.gotFocusEventDispatch(source);
						break;
					}

				case ITEM_EVENT:
				case ONLINE_ACTIVATE_EVENT:
					{
						workpanel.itemEventDispatch(source);
						break;
					}

				case MOUSE_EVENT:
					{
						workpanel.mouseEventDispatch(source, modifier);
						break;
					}

				case KEY_EVENT:
					{
						// Key events carry the original key event so that the form handler can
						// consume it. A runEvent built without a key event must never have type
						// KEY_EVENT or KEY_RELEASE_EVENT.
						if (workpanel.keyEventDispatch(source, modifier))
							@event.consume();
						break;
					}

				case KEY_RELEASE_EVENT:
					{
						if (workpanel.keyReleaseEventDispatch(source, modifier))
							@event.consume();
						break;
					}
				}

				// This flag is reset only on normal exit. An exception in a handler leaves inEvent
				// true, and later non-reentrant events are then dropped.
				workpanel.inEvent = false;
			}


			[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual object MemberwiseClone() {
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString() {
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(32)]
		[com.ms.vjsharp.cor.InnerAttribute]
		[com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Runnable;")]
		public class CleanupTask : java.lang.Runnable {
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[com.ms.vjsharp.cor.JavaFlags(32770)]
			private GXWorkpanel workpanel;

			public virtual void  run() {
				if (com.elderen.uifactory.UIFactory.isDisposed(workpanel.m_Panel))
					return ;

				if (workpanel.statusBar != null)
					workpanel.statusBar.clear();

				// Disposal happens only while the panel is enabled. A disabled panel skips this
				// block but still hands focus to the creator and leaves the caller stack.
				if (workpanel.m_Panel.isEnabled())
				{
					workpanel.cleanedUp = true;
					workpanel.disposeSubfiles();

					if (workpanel.isModal() && !com.elderen.uifactory.UIFactory.isNativeModal() && com.elderen.uifactory.UIFactory.isEventsNewThread())
					{
						// Flipping threadSuspended to false lets start() leave its wait loop for a
						// modal form in the non-native modal, new-thread event mode.
						object lockObject = workpanel;
						System.Threading.Monitor.Enter(lockObject);
						try
						{
							workpanel.threadSuspended = !workpanel.threadSuspended;
							if (!workpanel.threadSuspended)
								com.ms.vjsharp.lang.ObjectImpl.notifyAll(workpanel);
						}
						finally
						{
							System.Threading.Monitor.Exit(lockObject);
						}
					}
					if (workpanel.thread != null)
						workpanel.thread = null;

					// Non-main forms, and every form when running as an applet, dispose the frame
					// together with their own menu bar. A menu bar borrowed from the caller is
					// left alone.
					if ((Application.realMainProgram != workpanel || Application.getApplet() != null) && workpanel.m_Frame != null)
					{
						workpanel.m_Frame.dispose();
						workpanel.m_Frame = null;
						if (workpanel.menuBar != null && !workpanel.useCallersMenuBar())
						{
							workpanel.menuBar.dispose();
							workpanel.menuBar = null;
						}
					}
					else
					{
						// The main program's frame is also disposed here, but its menu bar is
						// kept.
						if (Application.realMainProgram == workpanel)
						{
							workpanel.m_Frame.dispose();
							workpanel.m_Frame = null;
						}
					}
					if (workpanel.refreshTimeoutThread != null && workpanel.refreshTimeoutThread.isAlive())
						workpanel.refreshTimeoutThread.stopTimer();

					workpanel.cleanedUp = true;
				}
				// Focus and the GUI context's current form go back to the creator only if the
				// creator is still open. If the creator's panel is disposed, this method returns
				// early and the form stays in the caller stack.
				if (workpanel.ep != null && !(workpanel.ep.cleanedUp))
				{
					if (com.elderen.uifactory.UIFactory.isDisposed(workpanel.ep.m_Panel))
						return ;
					workpanel.ep.setFocus();
					workpanel.guiContext.setWorkpanel(workpanel.ep);
				}
				// Removal from the caller stack comes last, so lastCaller keeps returning this
				// form while it is being torn down.
				GXWorkpanel.deleteCaller(workpanel);
			}

			public CleanupTask(GXWorkpanel workpanel) {
				this.workpanel = workpanel;
				if (workpanel == null)
					com.ms.vjsharp.lang.ObjectImpl.getClass(workpanel);
			}


			[com.ms.vjsharp.cor.JavaFlags(4227077)]
			[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone() {
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString() {
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}

		[com.ms.vjsharp.cor.JavaFlags(32)]
		[com.ms.vjsharp.cor.InnerAttribute]
		[com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Runnable;")]
		public class RefreshTask : java.lang.Runnable {
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[com.ms.vjsharp.cor.JavaFlags(32770)]
			private GXWorkpanel workpanel;

			public virtual void  run() {
				if (com.elderen.uifactory.UIFactory.isDisposed(workpanel.m_Panel))
					return ;

				workpanel.doRefresh();
			}

			public RefreshTask(GXWorkpanel workpanel) {
				this.workpanel = workpanel;
				if (workpanel == null)
					com.ms.vjsharp.lang.ObjectImpl.getClass(workpanel);
			}


			[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual object MemberwiseClone() {
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString() {
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
