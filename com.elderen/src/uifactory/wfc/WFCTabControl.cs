/*
 * Adapts a WFC TabControl to ITabControl. Pages arrive as ITabPage wrappers whose TabPage peers go
 * into the control, while tabs keeps the wrappers in insertion order so pages can be addressed by
 * a 1-based number. Colours, fonts and visibility map onto the control's own properties. The
 * focus, key, mouse and item listener adapters are created on first use.
 */
using System;

namespace com.elderen.uifactory.wfc
{
	using com.elderen.ui;
	using com.elderen.util;
	using com.ms.vjsharp.cor;
	using com.ms.wfc.ui;
	using java.util;
	[JavaInterfaces("1;com/elderen/uifactory/ITabControl;")]
	public class WFCTabControl : TabControl, ITabControl
	{
		private bool hideTabs = false;
		private Control panel;
		private int tabWidth;
		private int tabHeight;
		private Vector tabs = new Vector();
		private WFCFocusListener FocusListener;
		private bool focusTraversable = false;
		private WFCKeyListener KeyListener;
		private WFCMouseListener mouseListener;
		private WFCItemListener itemListener;

		public WFCTabControl(int w, int h, int lines, int border, int style, bool hideTabs)
		{
			setMultiline(true);
			setTabStop(false);
			setHotTrack(true);
			this.hideTabs = hideTabs;
		}

		public virtual void setActivePage(int page)
		{
			// Pages are numbered from 1; a number larger than the list size leaves the selection
			// unchanged.
			if (tabs.size() >= page)
				setSelectedTab((TabPage) ((ITabPage) tabs.elementAt(page - 1)).getUIPeer());
		}

		public virtual int getActivePage()
		{
			// Finds the selected page in tabs and returns it as the 1-based page number that
			// setActivePage uses.
			TabPage selected = getSelectedTab();
			// Pages hidden through WFCTabPage.setVisible stay in tabs, so numbering does not shift
			// when one leaves the control; 0 is returned when the selected page is not in tabs.
			for (int i = 0; i < tabs.size(); i++)
				if (((ITabPage) tabs.elementAt(i)).getUIPeer() == selected)
					return i + 1;
			return 0;
		}

		public virtual void add(ITabPage page)
		{
			// The permission check runs before anything is added.
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			// tabs holds a page once even if add is called again, while base.add receives the peer
			// on every call.
			if (!tabs.contains(page))
				tabs.addElement(page);
			base.add((TabPage) page.getUIPeer());
		}

		public virtual object getUIPeer()
		{
			return this;
		}

		private WFCFocusListener getFocusListener()
		{
			if (FocusListener == null)
				FocusListener = new WFCFocusListener(this);
			return FocusListener;
		}

		public virtual void removeFocusListener(IFocusListener l)
		{
			getFocusListener().removeListener(l);
		}

		public virtual void addFocusListener(IFocusListener l)
		{
			getFocusListener().addListener(l);
		}

		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public virtual void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
			// Keeps the tab stop in step with the flag; the constructor starts both false.
			setTabStop(focusTraversable);
		}

		public virtual void requestFocus()
		{
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			// Focus is moved by making this the active control of its form, after the permission
			// check.
			getForm().setActiveControl(this);
		}

		public virtual bool isEnabled()
		{
			return getEnabled();
		}

		public virtual void repaint()
		{
			// invalidate marks the control for repainting and update paints it right away.
			invalidate();
			update();
		}

		public virtual IFont getIFont()
		{
			return new WFCFont(getFont());
		}

		public virtual void setIFont(IFont f)
		{
			setFont((Font) f.getUIPeer());
		}

		public virtual void validate()
		{
			invalidate();
		}

		public virtual int getParentIBackground()
		{
			// Int32.MaxValue is returned when there is no parent.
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

		public virtual bool isVisible()
		{
			return getVisible();
		}

		[JavaFlags(4)]
		public virtual WFCKeyListener getKeyListener()
		{
			// Each listener adapter is created once, on first request, and wraps this control.
			if (KeyListener == null)
				KeyListener = new WFCKeyListener(this);
			return KeyListener;
		}

		public virtual void removeKeyListener(IKeyListener l)
		{
			getKeyListener().removeListener(l);
		}

		public virtual void addKeyListener(IKeyListener l)
		{
			getKeyListener().addListener(l);
		}

		public virtual bool isEventSource(object source)
		{
			return source == this;
		}

		private WFCMouseListener getMouseListener()
		{
			if (mouseListener == null)
				mouseListener = new WFCMouseListener(this);
			return mouseListener;
		}

		public virtual void removeMouseListener(IMouseListener l)
		{
			getMouseListener().removeListener(l);
		}

		public virtual void addMouseListener(IMouseListener l)
		{
			getMouseListener().addListener(l);
		}

		private WFCItemListener getItemListener()
		{
			if (itemListener == null)
				itemListener = new WFCItemListener(this);
			return itemListener;
		}

		public virtual void removeItemListener(IItemListener l)
		{
			getItemListener().removeListener(l);
		}

		public virtual void addItemListener(IItemListener l)
		{
			getItemListener().addListener(l);
		}

		public override object MemberwiseClone()
		{
			return (WFCTabControl) base.MemberwiseClone();
		}
	}
}
