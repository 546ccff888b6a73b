/*
 * Extends java.awt.MenuBar to provide IMenuBar. add unwraps each IMenu to its java.awt.Menu peer
 * before adding it.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.elderen.uifactory.awt
{
	/// <summary>
	/// Summary description for AWTMenuBar.
	/// </summary>
	public class AWTMenuBar : java.awt.MenuBar, IMenuBar {
	
		public AWTMenuBar(){
		}
	
		/// <summary>
		/// Returns 19 when the native platform check reports Microsoft or Netscape, and 0 on any
		/// other platform.
		/// </summary>
		public virtual int getClientHeight() {
			if (platform.NativeFunctions.isMicrosoft() || platform.NativeFunctions.isNetscape())
				return 19;
			else
				return 0;
		}
	
		public virtual IMenu add(IMenu menu) {
            // The IMenu's peer must be a java.awt.Menu for the cast to succeed.
            base.add((java.awt.Menu)menu.getUIPeer());
            
			return menu;
		}
	
		public virtual Object getUIPeer() {
			return this;
		}

		public virtual void dispose() { }

		// Cloneable stuff
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public override Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
