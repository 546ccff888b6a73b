/*
 * A RadioButton that implements the toolkit's button and radio-item interfaces by forwarding to
 * the native control. Label and caption both map to the control's text. Action listeners are kept
 * in a vector and called from a click handler attached on first registration, while focus, key and
 * mouse listeners go to wrapper objects created on first use. The firesEvents flag is stored and
 * returned but not read elsewhere in these members.
 */
using System;
using com.ms.wfc.app;
using com.ms.wfc.data;
using com.ms.wfc.html;
using com.ms.wfc.ui;
using com.ms.wfc.core;
using Object = System.Object;
using util = com.ms.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.elderen.uifactory.wfc
{
	public class WFCRadioButton:RadioButton, IButton, IRadioItem
	{
		private bool focusTraversable=false;
		private bool eventsEnabled=true;
		private WFCFocusListener FocusListener=null;
		private WFCKeyListener KeyListener=null;
		public java.util.Vector actionList;
		private bool clickAttached=false;
		private WFCMouseListener mouseListener=null;
		
		public WFCRadioButton(System.String label)
		{
			actionList = new java.util.Vector();
			this.setText(label);
			this.setAnchor(WFCUIFactory.defaultAnchor);
			// Starts outside the tab order; setFocusTraversable(true) puts it back.
			this.setTabStop(false);
		}
		
		/// <summary>
		/// Only Up and Down reach the base handling; every other dialog key is reported as not
		/// handled.
		/// </summary>
		public override bool processDialogKey(int keyData)
		{
			if (keyData == Keys.DOWN || keyData == Keys.UP)
				return base.processDialogKey(keyData);
			return false;
		}

		public virtual bool isEventSource(Object source)
		{
			return (source == this)?true:false;
		}
		//Peer interface methods: 
		
		public virtual System.String getLabel()
		{
			return this.getText();
		}

		public virtual void  setLabel(System.String label)
		{
			this.setText(label);
		}

		public virtual System.String getCaption()
		{
			return this.getText();
		}

		public virtual void  setCaption(System.String label)
		{
			this.setText(label);
		}

		public virtual IComponent getIComponent()
		{
			return this;
		}

		public virtual Object getUIPeer()
		{
			return this;
		}
		
		public virtual int getParentIBackground()
		{
			return this.getParent().getBackColor().getRGB();
		}

		public virtual int getIBackground()
		{
			return this.getBackColor().getRGB();
		}

		public virtual int getIForeground()
		{
			return this.getForeColor().getRGB();
		}

		public virtual void  setIBackground(int rgb)
		{
			this.setBackColor(new Color(rgb));
		}

		public virtual void  setIForeground(int rgb)
		{
			this.setForeColor(new Color(rgb));
		}

		public virtual IFont getIFont()
		{
			return new WFCFont(this.getFont());
		}

		public virtual void  setIFont(IFont f)
		{
			this.setFont((Font) f.getUIPeer());
		}

		public virtual bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public virtual void  setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
			this.setTabStop(focusTraversable);
		}

		public virtual bool isEnabled()
		{
			return getEnabled();
		}

		public virtual bool isVisible()
		{
			return getVisible();
		}
		
		public virtual void  validate()
		{
			invalidate();
		}

		
		public virtual void  requestFocus()
		{
			// The policy check runs before the form's active control is set.
			com.elderen.dotnet.PolicyEngine.assertPermission(1);
			this.getForm().setActiveControl(this);
		}

		public virtual void repaint()
		{
			update();
		}
		
		public virtual void setFiresEvents(bool firesEvents)
		{
			eventsEnabled = firesEvents;
		}
		
		public virtual bool firesEvents()
		{
			return eventsEnabled;
		}

		/// <summary>
		/// Focus and key wrappers are created on the first add or remove and bound to this button.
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

		public virtual void  removeActionListener(IActionListener l)
		{
			actionList.removeElement(l);
		}
		
		public virtual void  addActionListener(IActionListener l)
		{
			// Duplicates are allowed, so a listener added twice is called twice per click;
			// removeActionListener drops one occurrence.
			actionList.addElement(l);
			// The click handler is attached only when the first listener arrives; removing all
			// listeners leaves it attached, and it is never attached a second time.
			if (!clickAttached)
			{
				clickAttached = true;
				this.addOnClick(new com.ms.wfc.core.EventHandler(this, "actionPerformed"));
			}
		}

		/// <summary>
		/// Listeners run in registration order, each getting its own WFCActionEvent built from the
		/// same source and event.
		/// </summary>
		private void  actionPerformed(Object source, Event e)
		{
			java.util.Enumeration en = actionList.elements();
			while (en.hasMoreElements())
			{
				((IActionListener) en.nextElement()).actionPerformed(new WFCActionEvent(source, e));
			}
		}

			/// <summary>
			/// Created on the first add or remove, like the other listener wrappers.
			/// </summary>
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
	}
}
