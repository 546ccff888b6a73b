/*
 * Builds and owns a work panel's menu bar and optional toolbar, and turns clicks on their items
 * into named actions. Subclasses fill the bar in initMenuBar through add, addMenuItem and
 * addToolBarButton. These store each created item by name in one of two tables and make this
 * object the item's listener. A click is queued with UIFactory.invokeLater as a runEvent. The
 * runEvent offers the item name first to the panel, then to menuActionPerformed, then to
 * standardActions. dispose releases the bars and every registered item.
 */
using System;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using System;

using java.util;
using com.elderen.uifactory;
using com.elderen;

namespace com.elderen.ui
{

	[JavaInterfaces("1;com/elderen/uifactory/IActionListener;")]
	public abstract partial class GXMenuBar : IActionListener
	{
		/// <summary>
		/// Copied from the panel's handle by the panel constructor; the other constructors leave it
		/// at 0.
		/// </summary>
		[JavaFlags(4)]
		public int remoteHandle;
		/// <summary>
		/// Created by the panel and no-argument constructors; the constructor taking a web panel
		/// object leaves it null.
		/// </summary>
		private IMenuBar menuBar;
		/// <summary>
		/// Created lazily by getPrivateToolBar on the first toolbar button, so it stays null for
		/// bars without buttons; getClientHeight and dispose check for that.
		/// </summary>
		private IToolBar toolBar;
		/// <summary>
		/// Maps item name to menu or menu entry; a second item with the same name replaces the
		/// first in the table.
		/// </summary>
		private Hashtable menuItemRegistry = new Hashtable();
		/// <summary>
		/// Kept apart from menuItemRegistry, so a menu entry and a toolbar button may share a name
		/// such as gx_cut.
		/// </summary>
		private Hashtable toolbarItemRegistry = new Hashtable();
		private GXWorkpanel panel;
		private object webpanel;
		[JavaFlags(4)]
		public ModelContext context;
		[JavaFlags(4)]
		public com.elderen.internet.HttpContext httpContext;
		[JavaFlags(4)]
		public string wjLoc = "";
		[JavaFlags(4)]
		public Messages messages;

		/// <summary>
		/// Called by the constructors while initInCtr returns true, after menuBar and panel are
		/// set, and before the subclass constructor body runs.
		/// </summary>
		[JavaFlags(1028)]
		public abstract void initMenuBar();

		[JavaFlags(1028)]
		public abstract bool menuActionPerformed(string action);

		[JavaFlags(1028)]
		public abstract void initialize();

		/// <summary>
		/// An override returning false makes the constructors skip initMenuBar and initialize,
		/// leaving the caller to run them later.
		/// </summary>
		[JavaFlags(4)]
		public virtual bool initInCtr()
		{
			return true;
		}

		/// <summary>
		/// The order matters: menuBar and panel are assigned before initMenuBar, since add needs
		/// menuBar and the toolbar is created for panel.
		/// </summary>
		public GXMenuBar(GXWorkpanel panel) : base()
		{
			menuBar = UIFactory.getMenuBar(panel);
			this.panel = panel;
			context = panel.getContext();
			remoteHandle = panel.getHandle();
			messages = Application.getClientMessages();
			if (initInCtr())
			{
				initMenuBar();
				initialize();
			}
		}

		/// <summary>
		/// With no panel, context, messages and remoteHandle stay unset and the menu bar is
		/// requested for null.
		/// </summary>
		public GXMenuBar() : base()
		{
			menuBar = UIFactory.getMenuBar(null);
			if (initInCtr())
			{
				initMenuBar();
				initialize();
			}
		}

		public virtual object me()
		{
			return panel;
		}

		/// <summary>
		/// Builds no menu bar and calls initialize before webpanel is assigned, so initialize
		/// cannot read it.
		/// </summary>
		public GXMenuBar(object webpanel) : base()
		{
			initialize();
			this.webpanel = webpanel;
		}

		[JavaFlags(4)]
		public virtual string formatLink(string jumpURL)
		{
			return jumpURL;
		}

		public virtual string getLocation()
		{
			return wjLoc;
		}

		public virtual IMenuBar getMenuBar()
		{
			return menuBar;
		}

		[JavaFlags(4)]
		public virtual void add(IMenu menu)
		{
			// Registers what menuBar.add returns, so a top-level menu such as gx_file can be
			// looked up by name like an entry.
			addToItemRegistry(menuBar.add(menu));
		}

		[JavaFlags(4)]
		public virtual void add(IMenu menu, IMenu menu2)
		{
			addToItemRegistry(menu.add(menu2));
		}

		[JavaFlags(4)]
		public virtual void addMenuItem(IMenu menu, string caption, string name, string shortcut, int modifier, bool @checked, bool enabled, bool separator, int keyCode)
		{
			// A separator only adds a divider: caption, name and keyCode are ignored, nothing is
			// registered and no listener is attached.
			if (separator)
			{
				menu.addSeparator();
			}
			else
			{
				IMenuItem item = (IMenuItem)menu.add(UIFactory.getMenuItem(caption, name, shortcut, modifier, @checked, enabled, separator, keyCode));
				addToItemRegistry(item);
				item.addActionListener(this);
			}
		}

		[JavaFlags(4)]
		public virtual void addMenuItem(IMenu menu, string caption, string name, string shortcut, int modifier, bool @checked, bool enabled, bool separator)
		{
			// Passes 0 as keyCode.
			addMenuItem(menu, caption, name, shortcut, modifier, @checked, enabled, separator, 0);
		}

		public virtual IToolBar getToolBar()
		{
			return toolBar;
		}

		private IToolBar getPrivateToolBar()
		{
			if (toolBar == null)
			{
				toolBar = UIFactory.getToolBar(panel);
			}
			return toolBar;
		}
		[JavaFlags(4)]
		public virtual void addToolBarButton(string image, string name, string tooltip, bool enabled, bool separator)
		{
			// If UIFactory yields no toolbar, the call does nothing.
			if (getPrivateToolBar() != null)
			{
				if (separator)
				{
					getPrivateToolBar().addSeparator();
				}
				else
				{
					IMenuItem item = getPrivateToolBar().addToolBarButton(image, name, tooltip, enabled, separator);
					// A null button is neither registered nor listened to.
					if (item != null)
					{
						addToToolbarItemRegistry(item);
						item.addActionListener(this);
					}
				}
			}
		}

		[JavaFlags(4)]
		public virtual void addToToolbarItemRegistry(IMenuItem item)
		{
			toolbarItemRegistry.put(item.getName(), item);
		}

		[JavaFlags(4)]
		public virtual void addToItemRegistry(IMenuItem item)
		{
			// The key is the name as given, while getMenuItem and getToolbarItem look up
			// GXutil.lower(name), so an item is found only if registered under a lower-case name
			// such as gx_cut.
			menuItemRegistry.put(item.getName(), item);
		}

		public virtual int getClientHeight()
		{
			// The two heights are summed: a menu bar of 20 and a toolbar of 28 give 48, and
			// without a toolbar the result is 20.
			int height = menuBar.getClientHeight();
			if (toolBar != null)
			{
				height += toolBar.getClientHeight();
			}
			return height;
		}

		public virtual void actionPerformed(IActionEvent e)
		{
			IMenuItem item = (IMenuItem)e.getSource();
			// The handler runs later through invokeLater, not inside this event, and only the item
			// name travels with it.
			UIFactory.invokeLater(new runEvent(this, item.getName()));
		}

		[JavaThrownExceptions("1;java/lang/Exception;")]
		private ITextArea getCutAndPasteableObject()
		{
			object obj = panel.getFocusManager().getCurrent();
			if (obj is GXSubfileBase)
			{
				GXSubfileBase subfile;
				subfile = (GXSubfileBase)obj;
				return (ITextArea)subfile.getCurrentCell().getIComponent();
			}
			else
				return (ITextArea)((GUIObject)obj).getFocusableControl();
		}

		/// <summary>
		/// Bars go first, then each registered item, then the tables and panel are nulled. A second
		/// call finds everything null and does nothing. After this, getMenuItem and getToolbarItem
		/// would hit a null table.
		/// </summary>
		public virtual void dispose()
		{
			if (toolBar != null)
			{
				toolBar.dispose();
				toolBar = null;
			}
			if (menuBar != null)
			{
				menuBar.dispose();
				menuBar = null;
			}
			if (menuItemRegistry != null)
			{
				Enumeration enumerator = menuItemRegistry.elements();
				while (enumerator.hasMoreElements())
				{
					((IMenuItem)enumerator.nextElement()).dispose();
				}
				menuItemRegistry.clear();
				menuItemRegistry = null;
			}
			if (toolbarItemRegistry != null)
			{
				Enumeration enumerator = toolbarItemRegistry.elements();
				while (enumerator.hasMoreElements())
				{
					((IMenuItem)enumerator.nextElement()).dispose();
				}
				toolbarItemRegistry.clear();
				toolbarItemRegistry = null;
			}
			panel = null;
		}

		public virtual IToolBarButton getToolbarItem(string name)
		{
			// Returns null when no button has that lower-cased name.
			return (IToolBarButton)toolbarItemRegistry.get(GXutil.lower(name));
		}

		public virtual IMenuItem getMenuItem(string name)
		{
			return (IMenuItem)menuItemRegistry.get(GXutil.lower(name));
		}

		public virtual void cleanup()
		{
			// Forwards to the panel unless it is already gone or cleaned up.
			if (panel != null && !panel.cleanedUp)
				panel.cleanup();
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

		[JavaInterfaces("1;java/lang/Runnable;")]
		[InnerAttribute]
		[JavaFlags(33)]
		public class runEvent : java.lang.Runnable
		{
			/// <summary>
			/// Name of the clicked item, handed to each handler in turn.
			/// </summary>
			[JavaFlags(0)]
			public string action;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[JavaFlags(32770)]
			private GXMenuBar dl;

			public runEvent(GXMenuBar a, string action)
			{
				dl = a;
				if (a == null)
				{
					ObjectImpl.getClass(a);
				}
				this.action = action;
			}

			public virtual void run()
			{
				// The panel may have closed between the click and this run; the action is then
				// dropped.
				if (UIFactory.isDisposed(dl.panel.getIPanel()))
					return;
				// The first handler returning true stops the chain; for example, gx_cut left
				// unhandled by the panel and the subclass reaches standardActions.
				if (!dl.panel.menuEventDispatch(action))
					if (!dl.menuActionPerformed(action))
						dl.standardActions(action);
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
	}
}
