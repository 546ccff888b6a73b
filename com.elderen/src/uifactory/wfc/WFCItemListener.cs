/*
 * Relays a WFC check-state or selected-index change to every registered IItemListener. Each
 * instance wraps one control, chosen by its constructor. The first addListener attaches a single
 * toolkit handler to that control, and itemStateChanged then builds a WFCItemEvent for each
 * listener. Changes raised while the wrapped WFCChoice or WFCList reports a selecting state are
 * dropped.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.wfc.core;
using com.ms.wfc.ui;

namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCItemListener.
	/// </summary>
	public class WFCItemListener
	{
		/// <summary>
		/// Listeners in the order they were added. Duplicates are kept and each copy is notified,
		/// and removeListener takes out only the first match.
		/// </summary>
		private java.util.Vector list;
		private com.ms.wfc.ui.CheckBox form;
		private WFCList listBox;
		private WFCChoice comboBox;
		private TabControl tabControl;
		/// <summary>
		/// Set on the first add and never cleared, so removing all listeners leaves the handler in
		/// place.
		/// </summary>
		private bool handlerAttached;

		public WFCItemListener(WFCChoice comboBox) : base()		
		{
			list = new java.util.Vector();
			this.comboBox = comboBox;
		}

		public WFCItemListener(com.ms.wfc.ui.TabControl tabControl)
		{
			list = new java.util.Vector();
			this.tabControl = tabControl;
		}

		public WFCItemListener(com.ms.wfc.ui.CheckBox form) : base()		
		{
			list = new java.util.Vector();
			this.form = form;
		}

		public WFCItemListener(WFCList form) : base()		
		{
			list = new java.util.Vector();
			listBox = form;
		}

		public virtual void removeListener(IItemListener l) 
		{
			list.removeElement(l);
		}

		/// <summary>
		/// The toolkit handler is attached only when the first listener is added, so each control
		/// gets a single handler. Removing every listener leaves that handler attached, and a later
		/// add reuses it.
		/// </summary>
		public virtual void addListener(IItemListener l) 
		{
			list.addElement(l);
			if (!handlerAttached) 
			{
				handlerAttached = true;
				if (form != null)  
				{
					// The handler is bound by method name, so renaming itemStateChanged breaks
					// every binding made here.
					form.addOnCheckStateChanged(new com.ms.wfc.core.EventHandler(this, "itemStateChanged"));
				} 
				else if (listBox != null)  
				{
					listBox.addOnSelectedIndexChanged(new com.ms.wfc.core.EventHandler(this, "itemStateChanged"));
				} 
				else if (tabControl != null)
				{
					tabControl.addOnSelectedIndexChanged(new com.ms.wfc.core.EventHandler(this, "itemStateChanged"));
				}
				else  
				{
					// Reached when none of the other three controls is set, which is the case for
					// the WFCChoice constructor.
					comboBox.addOnSelectedIndexChanged(new com.ms.wfc.core.EventHandler(this, "itemStateChanged"));
				}
			}
		}

		private void itemStateChanged(object source, Event e) 
		{			
			// The change is skipped while the combo box or list reports a selecting state, so no
			// listener hears it.
			if (comboBox != null && comboBox.isSelectingState()) 
			{
				return;
			}

			if (listBox != null && listBox.isSelectingState()) 
			{
				return;
			}

			// Each listener gets its own new WFCItemEvent built from the same source and event.
			java.util.Enumeration a = list.elements();
			while (a.hasMoreElements()) 
			{
				((IItemListener) a.nextElement()).itemStateChanged(new WFCItemEvent(source, e));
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
