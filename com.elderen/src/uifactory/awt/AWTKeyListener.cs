using System;
using java.util;
using java.awt.@event;
using com.ms.vjsharp.cor;
namespace com.elderen.uifactory.awt
{
	/// <summary>
	///  Manage KeyListeners.
	/// </summary>
	public class AWTKeyListener : KeyListener {
	
		java.awt.Component c;
		Vector list;

		public AWTKeyListener(java.awt.Component c) {
			list = new Vector();
			this.c = c;
			c.addKeyListener(this);
		}
	
		/// <summary>
		/// Destroy the AWT resources used by this KeyListener.
		/// </summary>
		public virtual  void dispose() {
			// Removes entries from the end of the Vector, so no element is skipped.
			for (int i = list.size() - 1; i >= 0; i--)
				removeListener((IKeyListener) list.elementAt(i));
		}
	
		/// <summary>
		/// Remove a KeyListener.
		/// </summary>
		public virtual  void removeListener(IKeyListener l) {
			list.removeElement(l);
		}
	
		/// <summary>
		/// Add a KeyListener.
		/// </summary>
		public virtual  void addListener(IKeyListener keyListener) {
			list.addElement(keyListener);
		}
	
		/// <summary>
		/// Handle the key-pressed event from the component.
		/// </summary>
		public virtual  void keyPressed(KeyEvent fe) {
			// Each listener gets a new wrapper around the same KeyEvent, so consume() or
			// setKeyCode by one listener is seen by the later ones.
			Enumeration l = list.elements();
			while (l.hasMoreElements())
				((IKeyListener) l.nextElement()).keyPressed(new AWTKeyEvent(fe));
		}
	
		/// <summary>
		/// Handle the key-typed event from the component.
		/// </summary>
		public virtual  void keyTyped(KeyEvent fe) {
			Enumeration l = list.elements();
			while (l.hasMoreElements())
				((IKeyListener) l.nextElement()).keyTyped(new AWTKeyEvent(fe));
		}
	
		/// <summary>
		/// Handle the key-released event from the component.
		/// </summary>
		public virtual  void keyReleased(KeyEvent fe) {
			Enumeration l = list.elements();
			while (l.hasMoreElements())
				((IKeyListener) l.nextElement()).keyReleased(new AWTKeyEvent(fe));
		}
	
		// Cloneable stuff
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(0x408001)]
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
