/*
 * Relays WFC key-down, key-up and key-press events from one control to the registered IKeyListener
 * objects. The first addListener attaches the three handlers, and they stay attached after
 * listeners are removed. For each event, all listeners share a single WFCKeyEvent, and once one
 * listener consumes it, the rest are skipped.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.wfc.ui;

namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCKeyListener.
	/// </summary>
	public class WFCKeyListener
	{
		/*package*/ public java.util.Vector list;
		/*package*/ public Control control;
		/// <summary>
		/// Guards against attaching the three control handlers more than once.
		/// </summary>
		private bool handlersAttached = false;

		public WFCKeyListener(Control control) : base()		
		{
			list = new java.util.Vector();
			this.control = control;
		}

		public virtual void removeListener(IKeyListener l) 
		{
			list.removeElement(l);			
		}

		public virtual void addListener(IKeyListener l) 
		{			
			list.addElement(l);			
			if (!handlersAttached) 
			{
				handlersAttached = true;
				// The handlers are bound by method name, so renaming keyPressed, keyReleased or
				// keyTyped breaks dispatch.
				control.addOnKeyDown(new KeyEventHandler(this, "keyPressed"));
				control.addOnKeyUp(new KeyEventHandler(this, "keyReleased"));
				control.addOnKeyPress(new KeyPressEventHandler(this, "keyTyped"));
			}
		}

		public virtual void keyPressed(Object source, KeyEvent e) 
		{			
			// A single event object is shared by every listener, so consuming it is visible to the
			// listeners that follow.
			WFCKeyEvent ke = new WFCKeyEvent(source, e);
			java.util.Enumeration a = list.elements();			
			while(a.hasMoreElements()) 
			{			
				IKeyListener l = (IKeyListener)a.nextElement();
				// The check runs before each listener. If the control already marked the event
				// handled, no listener is called.
				if (!ke.isConsumed()) {					
					l.keyPressed(ke);
				}
			}
		}

		public virtual void keyReleased(Object source, KeyEvent e) 
		{
			WFCKeyEvent ke = new WFCKeyEvent(source, e);
			java.util.Enumeration a = list.elements();
			
			while(a.hasMoreElements())  
			{			
				IKeyListener l = (IKeyListener)a.nextElement();
				if (!ke.isConsumed()) 
				{					
					l.keyReleased(ke);
				}
			}
		}

		public virtual void keyTyped(Object source, KeyPressEvent e) 
		{			
			// Key-press events go to keyTyped and carry the typed character rather than a key
			// value.
			WFCKeyEvent ke = new WFCKeyEvent(source, e);
			java.util.Enumeration a = list.elements();
			while(a.hasMoreElements()) 
			{			
				IKeyListener l = (IKeyListener)a.nextElement();
				if (!ke.isConsumed()) 
				{					
					l.keyTyped(ke);
				}
			}
		}

		[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone() 
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override string ToString() 
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
