/*
 * Adapts a WFC Button to the toolkit-neutral IButton interface. It forwards labels, colours,
 * fonts, focus and visibility to the WFC control. Focus, key and mouse listeners go to helper
 * objects created on first use. Action listeners are kept in a Vector and fed by a single click
 * handler that is attached when the first one is added.
 */
using System;

namespace com.elderen.uifactory.wfc
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/uifactory/IButton;")]
	public class WFCButton : com.ms.wfc.ui.Button, IButton
	{
		private bool focusTraversable;
		private bool eventsEnabled;
		private WFCFocusListener FocusListener;
		private WFCKeyListener KeyListener;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.Vector actionList;
		private WFCMouseListener mouseListener;
		private bool clickAttached;
		/// <summary>
		/// Starts outside the tab order with events enabled and takes its anchor from
		/// WFCUIFactory.defaultAnchor.
		/// </summary>
		public WFCButton(string t)
		{
			focusTraversable = false;
			eventsEnabled = true;
			actionList = new java.util.Vector();
			setText(t);
			setAnchor(WFCUIFactory.defaultAnchor);
		}

		public virtual IComponent getIComponent()
		{
			return this;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override bool processDialogKey(int keyData)
		{
			return false;
		}

		public virtual bool isEventSource(object source)
		{
			if (source != (object) this) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sets up the same state as the text constructor, but without setting text or anchor.
		/// </summary>
		public WFCButton(com.ms.wfc.ui.Icon i)
		{
			focusTraversable = false;
			eventsEnabled = true;
			actionList = new java.util.Vector();
		}

		public virtual void setLabel(string label)
		{
			setText(label);
		}

		public virtual string getLabel()
		{
			return getText();
		}

		public virtual object getUIPeer()
		{
			return this;
		}

		/// <summary>
		/// Gives the parent's background as an RGB value, or 2147483647 when the button has no
		/// parent.
		/// </summary>
		public virtual int getParentIBackground()
		{
			if ((object) getParent() != null) {
				return getParent().getBackColor().getRGB();
			}
			return 2147483647;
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
		/// Stores the colour and then calls repaint, which runs update, so the change shows at
		/// once.
		/// </summary>
		public virtual void setIBackground(int rgb)
		{
			setBackColor(new com.ms.wfc.ui.Color(rgb));
			repaint();
		}

		public virtual void setIForeground(int rgb)
		{
			setForeColor(new com.ms.wfc.ui.Color(rgb));
			repaint();
		}

		public virtual IFont getIFont()
		{
			return new WFCFont(getFont());
		}

		/// <summary>
		/// The font's peer must be a WFC Font, because it is cast directly.
		/// </summary>
		public virtual void setIFont(IFont f)
		{
			setFont((com.ms.wfc.ui.Font) f.getUIPeer());
		}

		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}

		/// <summary>
		/// Keeps the stored flag and the control's tab stop in step.
		/// </summary>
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
		/// Asserts permission 1 through the policy engine, then makes this button the active
		/// control of its form.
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

		/// <summary>
		/// Only stores the flag, which firesEvents reports.
		/// </summary>
		public virtual void setFiresEvents(bool firesEvents)
		{
			eventsEnabled = firesEvents;
		}

		public virtual bool firesEvents()
		{
			return eventsEnabled;
		}

		/// <summary>
		/// The focus helper is created on first use and then reused by both add and remove; the key
		/// and mouse helpers below follow the same pattern.
		/// </summary>
		private WFCFocusListener getFocusListener()
		{
			if (FocusListener == null) {
				FocusListener = new WFCFocusListener(this);
			}
			return FocusListener;
		}

		public virtual void removeFocusListener(IFocusListener l)
		{
			WFCButton z = this;
			z.getFocusListener().removeListener(l);
		}

		public virtual void addFocusListener(IFocusListener l)
		{
			WFCButton z = this;
			z.getFocusListener().addListener(l);
		}

		private WFCKeyListener getKeyListener()
		{
			if (KeyListener == null) {
				KeyListener = new WFCKeyListener(this);
			}
			return KeyListener;
		}

		public virtual void removeKeyListener(IKeyListener l)
		{
			WFCButton z = this;
			z.getKeyListener().removeListener(l);
		}

		public virtual void addKeyListener(IKeyListener l)
		{
			WFCButton z = this;
			z.getKeyListener().addListener(l);
		}

		public virtual void removeActionListener(IActionListener l)
		{
			actionList.removeElement(l);
		}

		/// <summary>
		/// The click handler is attached only on the first add, so each click runs actionPerformed
		/// once however many listeners are added, removed or added again.
		/// </summary>
		public virtual void addActionListener(IActionListener l)
		{
			actionList.addElement(l);
			if (!clickAttached) {
				clickAttached = true;
				addOnClick(new com.ms.wfc.core.EventHandler(this.actionPerformed));
			}
		}

		/// <summary>
		/// Each listener gets a new WFCActionEvent built from the click's sender and event, in the
		/// order the listeners were added.
		/// </summary>
		private void actionPerformed(object source, com.ms.wfc.core.Event e)
		{
			java.util.Enumeration enumeration = actionList.elements();
			while (enumeration.hasMoreElements()) {
				((IActionListener) enumeration.nextElement()).actionPerformed(new WFCActionEvent(source, e));
			}
		}

		private WFCMouseListener getMouseListener()
		{
			if (mouseListener == null) {
				mouseListener = new WFCMouseListener(this);
			}
			return mouseListener;
		}

		public virtual void removeMouseListener(IMouseListener l)
		{
			WFCButton z = this;
			z.getMouseListener().removeListener(l);
		}

		public virtual void addMouseListener(IMouseListener l)
		{
			WFCButton z = this;
			z.getMouseListener().addListener(l);
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public override object MemberwiseClone()
		{
			object clone = base.MemberwiseClone();
			return (WFCButton) clone;
		}
	}
}
