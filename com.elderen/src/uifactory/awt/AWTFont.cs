/*
 * Adapts AWT fonts, frames, graphics contexts and key events to the application's UI interfaces.
 * AWTFont keeps the application's size and name beside a java.awt.Font, and converts between the
 * two through static mapping tables or fixed fallbacks. AWTFrame registers itself as its own AWT
 * window listener and relays each window event to the listeners kept in its vector.
 * setSizeAndPosition measures frame insets once per process and publishes them in
 * GXutil.MainInsets, which setGXHeight reads afterwards. AWTGXKeyListener attaches to one
 * component and forwards its key events, swallowing a few typed characters.
 */
#pragma warning disable 108

using System;
using com.elderen;
using com.elderen.common;
using com.elderen.db;
using com.elderen.util;
using com.elderen.uifactory;
using com.elderen.uifactory.awt;

namespace com.elderen.uifactory.awt {
public class AWTFont: IFont
{
	/// <summary>
	/// Underline and strikethrough are only stored here; the AWT font built by this class never
	/// receives them.
	/// </summary>
	public sbyte strikethru;
	public sbyte underline;
	/// <summary>
	/// Application-side size; the AWT font holds the value produced by calcSize.
	/// </summary>
	public int size;
	public int style;
	public String name;

	/// <summary>
	/// Each row holds an application value followed by its AWT value. Both tables start empty, so
	/// until rows are added sizes are scaled by 1.4 and names only lose their blanks.
	/// </summary>
	public static int[][] fontSizeMapping = new int[0][];
	public static String[][] fontStringMapping = new String[0][];

	/// <summary>
	/// The argument is ignored and the result is always true, so every size and name goes through
	/// the mapping tables and fallbacks.
	/// </summary>
	public virtual bool translateName(String fontWin)
	{
		return true;
	}

	public java.awt.Font font;

	public AWTFont()
	{
		strikethru = 0;
		underline = 0;
		size = 0;
		style = 0;
	}

	/// <summary>
	/// Derives the application size and name back from an existing AWT font, with reverseSize and
	/// reverseName undoing calcSize and calcName.
	/// </summary>
	public AWTFont(java.awt.Font f)
	{
		strikethru = 0;
		underline = 0;
		size = 0;
		style = 0;
		font = f;
		size = reverseSize(f.getSize());
		name = reverseName(f.getName());
	}

	/// <summary>
	/// The name is upper-cased before mapping, so rows in fontStringMapping must use upper-case
	/// application names to match.
	/// </summary>
	public AWTFont(String name, int style, int size)
	{
		strikethru = 0;
		underline = 0;
		this.size = 0;
		this.style = 0;
		this.size = size;
		this.style = style;
		this.name = name;
		font = new java.awt.Font(calcName(name.ToUpper()), style, calcSize(size));
	}

	public virtual Object getUIPeer()
	{
		return font;
	}

	public virtual int getGXSize()
	{
		return size;
	}

	public virtual void setGXSize(int size)
	{
		this.size = size;
		// Keeps the AWT font's current name and style and only rescales the size.
		font = new java.awt.Font(font.getName(), font.getStyle(), calcSize(size));
	}

	public virtual void setGXName(String name)
	{
		this.name = name;
		// Keeps the AWT size, which is already scaled, so it is not passed through calcSize again.
		font = new java.awt.Font(calcName(name.ToUpper()), font.getStyle(), font.getSize());
	}

	public virtual sbyte getGXBold()
	{
		// Returns 1 when the AWT style has the BOLD bit and 0 otherwise.
		return (sbyte)(((font.getStyle() & java.awt.Font.BOLD) <= 0) ? 0 : 1);
	}

	public virtual sbyte getGXItalic()
	{
		return (sbyte)(((font.getStyle() & java.awt.Font.ITALIC) <= 0) ? 0 : 1);
	}

	public virtual sbyte getGXUnderline()
	{
		return underline;
	}

	public virtual sbyte getGXStrikethru()
	{
		return strikethru;
	}

	public virtual int getGXStyle()
	{
		return style;
	}

	public virtual String getName()
	{
		return name;
	}

	public virtual void setGXUnderline(sbyte underline)
	{
		this.underline = underline;
	}

	public virtual void setGXStrikethru(sbyte strikethru)
	{
		this.strikethru = strikethru;
	}

	public virtual void setGXItalic(int value)
	{
		// A value of 0 clears the ITALIC bit and any other value sets it, leaving the other style
		// bits as they are.
		setFontStyle((value == 0) ? (font.getStyle() & ~java.awt.Font.ITALIC) : font.getStyle() | java.awt.Font.ITALIC);
	}

	public virtual void setGXBold(int value)
	{
		setFontStyle((value == 0) ? (font.getStyle() & (~java.awt.Font.BOLD)) : font.getStyle() | java.awt.Font.BOLD);
	}

	public virtual void setGXUnderline(int value)
	{
	}

	public virtual void setGXStrikethru(int value)
	{
	}

	public virtual void setFontStyle(int style)
	{
		// Rebuilds the font from the stored application name and the current AWT size; the style
		// field is not updated, so getGXStyle still returns the constructor's value.
		font = new java.awt.Font(calcName(name.ToUpper()), style, font.getSize());
	}

	public virtual int calcSize(int size)
	{
		// Returns the AWT size of the first row whose application size matches exactly. Without a
		// match the size is multiplied by 1.4 and truncated: 10 gives 14 and 9 gives 12.
		if (translateName(name))
		{
			for (int i = 0; i < fontSizeMapping.Length; i++)
				if (fontSizeMapping[i][0] == size)
					return fontSizeMapping[i][1];
			return (int)(size * 1.4);
		}
		else
			return size;
	}

	public virtual int reverseSize(int size)
	{
		// Inverse lookup on the second column. The fallback divides by 1.4 and truncates, so a
		// round trip can drift: 12 comes back as 8, not 9.
		if (translateName(name))
		{
			for (int i = 0; i < fontSizeMapping.Length; i++)
				if (fontSizeMapping[i][1] == size)
					return fontSizeMapping[i][0];
			return (int)(size / 1.4);
		}
		else
			return size;
	}

	public virtual String calcName(String fontWin)
	{
		// The first row whose application name is an ordinal prefix of the argument wins, so
		// longer prefixes must come before shorter ones that also match.
		if (translateName(fontWin))
		{
			for (int i = 0; i < fontStringMapping.Length; i++)
				if (fontWin.StartsWith(fontStringMapping[i][0], StringComparison.Ordinal))
					return fontStringMapping[i][1];
			return PrivateUtilities.trimSpaces(fontWin);
		}
		else
			return fontWin;
	}

	public virtual String reverseName(String fontWin)
	{
		// Same prefix search as calcName but against the AWT column, returning the application
		// name of the first match.
		if (translateName(fontWin))
		{
			for (int i = 0; i < fontStringMapping.Length; i++)
				if (fontWin.StartsWith(fontStringMapping[i][1], StringComparison.Ordinal))
					return fontStringMapping[i][0];
			return PrivateUtilities.trimSpaces(fontWin);
		}
		else
			return fontWin;
	}

	public virtual void disposePeer()
	{
	}
}

/// <summary>
/// AWT frame that serves as the application's top-level window and is its own AWT WindowListener.
/// </summary>
public class AWTFrame: java.awt.Frame, IFrame, java.awt.@event.WindowListener
{
	private int x;
	private int y;
	private int width;
	private int height;
	private bool focusTraversable;
	private bool isActivated;
	private String objectName;
	public IMenuBar mb;
	public IFont font;
	public static java.awt.Insets menuBarInsets;
	public static java.awt.Insets noMenuBarInsets;
	private AWTFocusListener FocusListener;
	private AWTKeyListener KeyListener;
	/// <summary>
	/// Window listeners receive events in the order they were added; a listener added twice is
	/// notified twice.
	/// </summary>
	public java.util.Vector windowList;
	public int p_windowState;

	public AWTFrame(bool modal): base()
	{
		focusTraversable = true;
		isActivated = false;
		windowList = new java.util.Vector();
		p_windowState = 0;
		((java.awt.Window)this).addWindowListener(this);
	}

	public virtual void setGXHeight(int height, com.elderen.ui.GXMenuBar menuBar)
	{
		AWTFrame f = this;
		// Outer height is the client height plus the insets published by setSizeAndPosition plus
		// the menu bar height. For example, 300 with insets 30 and 8 and a 20-pixel menu bar gives
		// 358.
		f.setHeight(height + com.elderen.GXutil.MainInsets.top + com.elderen.GXutil.MainInsets.bottom + ((menuBar != null) ? menuBar.getClientHeight() : 0));
		f.height = height;
		// Passes the width field, last set by setSizeAndPosition, and the new client height to the
		// panels.
		f.changeSize(width, height);
	}

	private void changeSize(int width, int height)
	{
		java.awt.Component[] components = this.getComponents();
		for (int i = 0; i < components.Length; i++)
		{
			if (components[i] is AWTPanel)
			{
				AWTPanel awt = (AWTPanel)components[i];
				// Every AWTPanel child must use a DialogLayout, or this cast throws.
				com.elderen.ui.DialogLayout layout = (com.elderen.ui.DialogLayout)awt.getLayout();
				awt.setSize(width, height);
				layout.changeSize(width, height);
			}
		}
	}

	public virtual void showModal()
	{
	}

	public virtual int getGXHeight()
	{
		return getHeight();
	}

	public override bool isFocusTraversable()
	{
		return focusTraversable;
	}

	public override void dispose()
	{
		base.dispose();
		// Clears the AWT menu bar once the native resources are released.
		base.setMenuBar(null);
	}

	public virtual void setFocusTraversable(bool focusTraversable)
	{
		this.focusTraversable = focusTraversable;
	}

	public virtual void setToolBar(IToolBar toolbar)
	{
	}

	public virtual void setStatusBar(com.elderen.ui.GXStatusBar toolbar)
	{
		((java.awt.Container)this).add((java.awt.Component) toolbar.getUIPeer(), java.awt.BorderLayout.NORTH);
	}

	public virtual void setMenuBar(IMenuBar menu)
	{
		// Only stores the menu; setSizeAndPosition attaches its AWT peer to the frame.
		mb = menu;
	}

	public virtual void setBorderType(int style)
	{
		AWTFrame f = this;
		bool tmpVar;
		// Styles 1 and 3 make the frame fixed-size; every other value leaves it resizable.
		if ((style == 1) || (style == 3))
			tmpVar = false;
		else
			tmpVar = true;
		f.setResizable(tmpVar);
	}

	public virtual void setMaxButton(bool max)
	{
	}

	public virtual void setMinButton(bool min)
	{
	}

	public virtual void setCtrlBox(bool ctrl)
	{
	}

	public virtual void setShowInTaskbar(bool show)
	{
	}

	public virtual void setModal(bool isModal)
	{
	}

	public virtual void setFormIcon(String icon)
	{
		// An empty name leaves the current icon in place.
		if (icon.Length > 0)
			setIconImage(AWTUIFactory.getImage(icon, this));
	}

	public virtual void showFrame(com.elderen.ui.GXWorkpanel parent)
	{
		this.setVisible(true);
	}

	public virtual bool isEventSource(Object source)
	{
		return (source == this);
	}

	public virtual bool isFocusOwner(IComponent c)
	{
		// Compares the IComponent object itself, not its UI peer, with the AWT focus owner.
		return ((java.awt.Component) c == this.getFocusOwner());
	}

	public virtual IComponent add(IComponent c)
	{
		((java.awt.Container)this).add((java.awt.Component) c.getUIPeer());
		return c;
	}

	public virtual IComponent add(IComponent c, String l)
	{
		((java.awt.Container)this).add((java.awt.Component) c.getUIPeer(), l);
		return c;
	}

	public virtual void remove(IComponent c)
	{
		((java.awt.Container)this).remove((java.awt.Component) c.getUIPeer());
	}

	public virtual void add(IPanel panel, String loc)
	{
		((java.awt.Container)this).add((java.awt.Component) panel.getUIPeer(), loc);
	}

	public virtual Object getUIPeer()
	{
		return this;
	}

	public virtual void setLayout(ILayoutManager l)
	{
		((java.awt.Container)this).setLayout((java.awt.LayoutManager) l);
	}

	public virtual int getParentIBackground()
	{
		// Int32.MaxValue stands for "no parent" to callers.
		if (this.getParent() != null)
			return this.getParent().getBackground().getRGB();
		else
			return System.Int32.MaxValue;
	}

	public virtual int getIBackground()
	{
		return this.getBackground().getRGB();
	}

	public virtual int getIForeground()
	{
		return this.getForeground().getRGB();
	}

	public virtual void setIBackground(int c)
	{
		this.setBackground(new java.awt.Color(c));
	}

	public virtual void setIForeground(int c)
	{
		this.setForeground(new java.awt.Color(c));
	}

	public virtual IFont getIFont()
	{
		return font;
	}

	public virtual void setIFont(IFont f)
	{
		font = f;
		this.setFont((java.awt.Font) f.getUIPeer());
	}

	public virtual void setLeft(int left)
	{
		this.setLocation(left, this.getLocation().y);
	}

	public virtual int getLeft()
	{
		return this.getLocation().x;
	}

	public virtual void setTop(int top)
	{
		this.setLocation(this.getLocation().x, top);
	}

	public virtual int getTop()
	{
		return this.getLocation().y;
	}

	public virtual void setHeight(int height)
	{
		this.setSize(this.getSize().width, height);
	}

	public override int getHeight()
	{
		return this.getSize().height;
	}

	public virtual void setWidth(int width)
	{
		this.setSize(width, this.getSize().height);
	}

	public override int getWidth()
	{
		return this.getSize().width;
	}

	public virtual void setSizeAndPosition(int top, int left, int width, int height, com.elderen.ui.GXMenuBar menuBar)
	{
		java.awt.Insets insets;
		bool fromConstructor = false;
		if (menuBar != null)
		{
			// Insets are only known after the frame has a native peer, so the frame is briefly
			// shown at 1x1 and hidden. The result is cached in static fields, so this happens at
			// most once per process for each kind of frame.
			if (menuBarInsets == null)
			{
				fromConstructor = true;
				this.setSize(1, 1);
				this.setVisible(true);
				this.setVisible(false);
				menuBarInsets = this.getInsets();
			}
			insets = menuBarInsets;
		}
		else
		{
			if (noMenuBarInsets == null)
			{
				this.setSize(1, 1);
				this.setVisible(true);
				this.setVisible(false);
				noMenuBarInsets = this.getInsets();
			}
			insets = noMenuBarInsets;
		}
		// Shared with setGXHeight and other code that needs the frame border sizes.
		com.elderen.GXutil.MainInsets = insets;
		this.width = width + insets.left + insets.right;
		// Client size plus borders: 400x300 with insets 4, 4, 30 and 4 and a 20-pixel menu bar
		// gives a 408x354 frame.
		this.height = height + insets.top + insets.bottom + ((menuBar != null) ? menuBar.getClientHeight() : 0);
		// When running under Netscape the menu bar is attached before sizing; in every other case
		// it is attached after.
		if (com.elderen.platform.NativeFunctions.isNetscape() && mb != null)
			((java.awt.Frame)this).setMenuBar((java.awt.MenuBar) mb.getUIPeer());
		this.setSize(this.width, this.height);
		if (!com.elderen.platform.NativeFunctions.isNetscape() && mb != null)
			((java.awt.Frame)this).setMenuBar((java.awt.MenuBar) mb.getUIPeer());
		// Centers only when both coordinates are zero or negative. For example, a 408x354 frame on
		// a 1024x768 screen lands at (308, 207); if only one coordinate is non-positive, both
		// given values are used.
		if ((top <= 0) && (left <= 0))
		{
			java.awt.Dimension screenSize = java.awt.Toolkit.getDefaultToolkit().getScreenSize();
			java.awt.Dimension wSize = this.getSize();
			this.setLocation((screenSize.width - wSize.width) / 2, (screenSize.height - wSize.height) / 2);
			x = (screenSize.width - wSize.width) / 2;
			y = (screenSize.height - wSize.height) / 2;
		}
		else
		{
			this.setLocation(left, top);
			x = left;
			y = top;
		}
		this.validate();
	}

	public virtual void setObjectName(String objectName)
	{
		this.objectName = objectName;
	}

	public virtual String getObjectName()
	{
		return objectName;
	}

	private AWTFocusListener getFocusListener()
	{
		// Created on first use, so a frame that never takes focus listeners never registers an
		// AWTFocusListener.
		if (FocusListener == null)
			FocusListener = new AWTFocusListener(this);
		return FocusListener;
	}

	public virtual void removeFocusListener(IFocusListener l)
	{
		AWTFrame f = this;
		f.getFocusListener().removeListener(l);
	}

	public virtual void addFocusListener(IFocusListener l)
	{
		AWTFrame f = this;
		f.getFocusListener().addListener(l);
	}

	private AWTKeyListener getKeyListener()
	{
		if (KeyListener == null)
			KeyListener = new AWTKeyListener(this);
		return KeyListener;
	}

	public virtual void removeKeyListener(IKeyListener l)
	{
		AWTFrame f = this;
		f.getKeyListener().removeListener(l);
	}

	public virtual void addKeyListener(IKeyListener l)
	{
		AWTFrame f = this;
		f.getKeyListener().addListener(l);
	}

	public virtual void addWindowListener(IWindowListener windowListener)
	{
		windowList.addElement(windowListener);
	}

	public virtual void windowClosed(java.awt.@event.WindowEvent fe)
	{
		java.util.Enumeration e = windowList.elements();
		while (e.hasMoreElements())
			((IWindowListener) e.nextElement()).windowClosed(new AWTWindowEvent(fe));
	}

	public virtual void windowOpened(java.awt.@event.WindowEvent fe)
	{
		java.util.Enumeration e = windowList.elements();
		while (e.hasMoreElements())
			((IWindowListener) e.nextElement()).windowOpened(new AWTWindowEvent(fe));
	}

	public virtual void windowClosing(java.awt.@event.WindowEvent fe)
	{
		java.util.Enumeration e = windowList.elements();
		while (e.hasMoreElements())
			((IWindowListener) e.nextElement()).windowClosing(new AWTWindowEvent(fe));
	}

	public virtual void windowIconified(java.awt.@event.WindowEvent fe)
	{
		java.util.Enumeration e = windowList.elements();
		while (e.hasMoreElements())
			((IWindowListener) e.nextElement()).windowIconified(new AWTWindowEvent(fe));
	}

	public virtual void windowDeiconified(java.awt.@event.WindowEvent fe)
	{
		java.util.Enumeration e = windowList.elements();
		while (e.hasMoreElements())
			((IWindowListener) e.nextElement()).windowDeiconified(new AWTWindowEvent(fe));
	}

	public virtual void windowActivated(java.awt.@event.WindowEvent fe)
	{
		// Set before listeners run, so a listener calling isFocused already sees true.
		isActivated = true;
		java.util.Enumeration e = windowList.elements();
		while (e.hasMoreElements())
			((IWindowListener) e.nextElement()).windowActivated(new AWTWindowEvent(fe));
	}

	public virtual void windowDeactivated(java.awt.@event.WindowEvent fe)
	{
		// Cleared before notification, for the same reason as in windowActivated.
		isActivated = false;
		java.util.Enumeration e = windowList.elements();
		while (e.hasMoreElements())
			((IWindowListener) e.nextElement()).windowDeactivated(new AWTWindowEvent(fe));
	}

	public virtual void setGXWindowState(int value)
	{
		p_windowState = value;
	}

	public virtual int getGXWindowState()
	{
		return p_windowState;
	}

	public virtual void add(IComponent comp, int x, int y, int w, int h)
	{
	}

	public virtual void addMouseListener(IMouseListener l)
	{
	}

	public virtual bool isFocused()
	{
		return isActivated;
	}

	public virtual void setWaitCursor()
	{
		this.setCursor(java.awt.Cursor.getPredefinedCursor(java.awt.Cursor.WAIT_CURSOR));
	}

	public virtual void setNormalCursor()
	{
		this.setCursor(java.awt.Cursor.getPredefinedCursor(java.awt.Cursor.DEFAULT_CURSOR));
	}

	public virtual void addStatusBar(IPanel panel, String pos)
	{
		this.add(panel, pos);
	}

	public virtual void doMDILayout(int layout)
	{
	}
}

public class AWTGraphics: IGraphics
{
	/// <summary>
	/// The wrapped AWT graphics context, handed out unchanged as the peer.
	/// </summary>
	private java.awt.Graphics g;

	public AWTGraphics(java.awt.Graphics g)
	{
		this.g = g;
	}

	public virtual Object getUIPeer()
	{
		return g;
	}
}

public class AWTGXKeyListener: java.awt.@event.KeyListener
{
	public java.awt.Component c;
	public java.util.Vector list;
	public int lastKeyPressed;

	/// <summary>
	/// Registers itself with the component at construction, so events flow as soon as the object
	/// exists.
	/// </summary>
	public AWTGXKeyListener(java.awt.Component c)
	{
		list = new java.util.Vector();
		this.c = c;
		c.addKeyListener(this);
	}

	/// <summary>
	/// Removes every element from the vector, enumerating a copy of it.
	/// </summary>
	public virtual void dispose()
	{
		// Removing from the vector while enumerating it directly would skip elements, hence the
		// copy.
		java.util.Enumeration e = ((java.util.Vector) list.MemberwiseClone()).elements();
		while (e.hasMoreElements())
			removeListener((IGXKeyListener) e.nextElement());
	}

	public virtual void removeListener(IGXKeyListener l)
	{
		list.removeElement(l);
	}

	public virtual void addListener(IGXKeyListener keyListener)
	{
		list.addElement(keyListener);
	}

	public virtual void keyPressed(java.awt.@event.KeyEvent fe)
	{
		// Recorded so keyTyped can tell the keypad plus key apart from a '+' typed elsewhere.
		lastKeyPressed = fe.getKeyCode();
		java.util.Enumeration e = list.elements();
		while (e.hasMoreElements())
			((IGXKeyListener) e.nextElement()).awtKeyPressed(new AWTKeyEvent(fe));
	}

	public virtual void keyTyped(java.awt.@event.KeyEvent fe)
	{
		// Backspace (8), carriage return (13) and tab (9) are consumed and never reach the
		// listeners. A '+' from the keypad is also swallowed when FocusManager.FIELD_EXIT is 2.
		if ((fe.getKeyChar() == 8) || (fe.getKeyChar() == 13) || (fe.getKeyChar() == 9) || ((fe.getKeyChar() == '+') && (lastKeyPressed == java.awt.@event.KeyEvent.VK_ADD) && (com.elderen.ui.FocusManager.FIELD_EXIT == 2)))
			fe.consume();
		else
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
				((IGXKeyListener) e.nextElement()).keyCharTyped(new AWTKeyEvent(fe), fe.getKeyChar());
		}
	}

	public virtual void keyReleased(java.awt.@event.KeyEvent fe)
	{
		// Release events go to keySpecialTyped with the key code, not the character.
		java.util.Enumeration e = list.elements();
		while (e.hasMoreElements())
			((IGXKeyListener) e.nextElement()).keySpecialTyped(new AWTKeyEvent(fe), fe.getKeyCode());
	}
}
} // end of namespace com.elderen.uifactory.awt
