/*
 * Wraps a java.awt.Menu as an IMenu. The caption loses its mnemonic marker when the menu is built.
 * The GX visibility calls map onto the AWT enabled state, so a hidden menu stays on the bar but is
 * disabled. setVisible does nothing, getVisible always reports true, and checked state is always
 * 0.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
namespace com.elderen.uifactory.awt
{
	/// <summary>
	///  Top-level menu.
	/// </summary>
	public class AWTMenu : IMenu {
	
		public java.awt.Menu menu;
		public String name;
	
		/// <summary>
		/// Construct, pass in the caption that appears on the menu bar. 
		/// The mnemonic marker is removed from the caption.
		/// </summary>
		public AWTMenu(String caption, String name, String shortcut, int modifier, bool enabled) 
		{
			this.name = name;
			// Only the constructor strips the mnemonic marker; setText and setCaption pass their
			// text through unchanged.
			menu = new java.awt.Menu(PrivateUtilities.removeMnemonicKey(caption));
		}
	
	
		public virtual void setVisible(bool value){
		}
		
	
		public virtual bool getVisible(){
			return true;
		}
		/// <summary>
		/// Add a horizontal dividing line to the menu.
		/// </summary>
		public virtual  void addSeparator() {
			menu.addSeparator();
		}

		public virtual void addActionListener(IActionListener l) 
		{
		}
		

		/// <summary>
		/// The item's peer must be a java.awt.MenuItem. The same item is returned so that calls can
		/// be chained.
		/// </summary>
		public virtual IMenuItem add(IMenuItem menuItem)
		{
            menu.add((java.awt.MenuItem)menuItem.getUIPeer());
			return menuItem;

		}

        public virtual String getName()
        {
            return this.name;
        }

        public virtual Object getUIPeer()
        {
            return menu;
        }
        public virtual void setText(String text)
        {
			menu.setLabel(text);
        }
        public virtual String getText()
        {
            return menu.getLabel();
        }

        public virtual String getCaption()
        {
            return getText();
        }
        public virtual void setCaption(String text)
        {
            this.setText(text);
        }

		/// <summary>
		/// Visibility is mapped onto enabled: 0 disables the menu and any other value enables it.
		/// </summary>
		public virtual void setGXVisible(int value)
		{
			this.setGXEnabled(value);
		}

        public virtual sbyte getGXVisible ()
		{
			return this.getGXEnabled();
		}

        public virtual void setGXEnabled(int value)
        {
			menu.setEnabled(value != 0);
        }

        public virtual sbyte getGXEnabled()
        {
			// Reports 1 when the AWT menu is enabled and 0 otherwise.
			return (sbyte)(menu.isEnabled() ? 1 : 0);
        }

        public virtual void setGXChecked(int value)
        {
        }

        public virtual sbyte getGXChecked()
        {
			return (sbyte)0;
        }

		public virtual int getMenuItemCount()
		{
			return menu.getItemCount();

		}

		/// <summary>
		/// index is a position in the AWT menu, and separators count as positions too.
		/// </summary>
		public virtual void removeMenuItem(int index)
		{
			menu.remove(index);

		}

		public virtual void dispose() {
		}

		//Cloneable stuff
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(0x408001)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

	}
}
