/*
 * Passes one form's WFC closing event on to any number of IWindowListener objects held in a
 * Vector.
 */
using System;
using com.ms.wfc.core;
using java.util;
using java.lang;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
namespace com.elderen.uifactory.wfc
{
	public class WFCWindowListener
	{
		[JavaFlags(0)]
		public java.util.Vector list;
		[JavaFlags(0)]
		public com.ms.wfc.ui.Form form;
		private bool hooked;
		public WFCWindowListener(com.ms.wfc.ui.Form form)
		{
			list = new Vector();
			this.form = form;
		}
		/// <summary>
		/// Removing the last listener leaves the closing handler attached, and it then walks an
		/// empty list.
		/// </summary>
		virtual public void  removeListener(com.elderen.uifactory.IWindowListener l)
		{
			list.removeElement(l);
		}
		virtual public void  addListener(com.elderen.uifactory.IWindowListener l)
		{
			list.addElement(l);
			// The WFC handler is attached only once, so each listener is called once.
			if (!hooked)
			{
				hooked = true;
				form.addOnClosing(new com.ms.wfc.core.CancelEventHandler(this, "windowClosing"));
			}
		}
		/// <summary>
		/// Listeners run in the order they were added. Each gets its own WFCWindowEvent, but all of
		/// them wrap the same CancelEvent, so a cancel set by one listener stays set for the later
		/// ones and for the form.
		/// </summary>
		private void  windowClosing(System.Object source, com.ms.wfc.core.CancelEvent e)
		{
			Enumeration e2 = list.elements();
			while (e2.hasMoreElements())
				((com.elderen.uifactory.IWindowListener) e2.nextElement()).windowClosing(new com.elderen.uifactory.wfc.WFCWindowEvent(source, e));
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public  virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
