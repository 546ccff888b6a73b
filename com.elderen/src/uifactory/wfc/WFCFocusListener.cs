/*
 * Sends a control's WFC enter and leave events to registered IFocusListeners. Listeners are kept
 * in a Vector in the order they were added. The first addListener connects focusGained and
 * focusLost to the control's OnEnter and OnLeave. Each event walks the list and gives every
 * listener its own new WFCFocusEvent.
 */
using System;
using com.ms.wfc.ui;
using com.ms.wfc.core;
using com.ms.wfc.util;

namespace com.elderen.uifactory.wfc
{
	public class WFCFocusListener
	{
		/// <summary>
		/// Duplicates are allowed; removeElement takes out only the first match.
		/// </summary>
		public java.util.Vector list;
		public com.ms.wfc.ui.Control form;
		private bool hooked;


		public WFCFocusListener( CheckBox form)
		{
			list = new java.util.Vector();
			this.form = form;
		}

		public WFCFocusListener( Control form)
		{
			list = new java.util.Vector();
			this.form = form;
		}

		public virtual void removeListener(IFocusListener l) {list.removeElement(l);}

		public virtual void addListener(IFocusListener l) 
		{
			list.addElement(l);
			// Handlers are hooked only when the first listener arrives. They stay hooked after the
			// list empties and are not hooked again by a later first listener.
			if (!hooked)
			{
				hooked = true;
				// The handlers are located by the method names given here, so these strings must
				// match focusGained and focusLost below.
				form.addOnEnter(new com.ms.wfc.core.EventHandler(this, "focusGained"));
				form.addOnLeave(new com.ms.wfc.core.EventHandler(this, "focusLost"));
			}
		}

		void focusGained (Object source, com.ms.wfc.core.Event fe)
		{
			// The enumeration walks the list as it stands when the event fires, in insertion
			// order.
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements()) 
			{
				((IFocusListener)e.nextElement()).focusGained(new WFCFocusEvent(source,fe));
			}
		}

		void focusLost (Object source, com.ms.wfc.core.Event fe)
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements()) 
			{
				((IFocusListener)e.nextElement()).focusLost(new WFCFocusEvent(source,fe));
			}
		
		}

		public virtual object MemberwiseClone() //throws CloneNotSupportedException
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
