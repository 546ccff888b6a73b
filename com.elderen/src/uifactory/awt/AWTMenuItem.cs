/*
 * AWTMenuItem wraps an AWT menu item and adapts its events to the toolkit-neutral IActionListener.
 * The constructor picks a CheckboxMenuItem or a plain MenuItem and registers this object as that
 * peer's item or action listener. Either kind of peer event then reaches the one stored listener
 * as an AWTActionEvent that carries the item's name. Several IMenuItem members are fixed stubs,
 * such as visibility, checked state, child count and dispose.
 */
namespace com.elderen.uifactory.awt
{

	using com.elderen.uifactory;

	public class AWTMenuItem : IMenuItem, java.awt.@event.ActionListener, java.awt.@event.ItemListener
	{
		public java.awt.MenuItem menu;
		public string name;
		public IActionListener actionListener;

		public AWTMenuItem(string caption, string name, string shortcut, int modifier, bool @checked, bool enabled, bool separator, int keyCode)
		{

			this.name = name;

			// A checked item becomes a CheckboxMenuItem, which starts ticked and reports through
			// itemStateChanged. Any other item is a plain MenuItem that reports through
			// actionPerformed. In both cases the mnemonic marker is stripped from the caption
			// first.
			if (@checked)
			{
				menu = new java.awt.CheckboxMenuItem(PrivateUtilities.removeMnemonicKey(caption), true);
				((java.awt.CheckboxMenuItem)menu).addItemListener(this);
			}
			else
			{
				menu = new java.awt.MenuItem(PrivateUtilities.removeMnemonicKey(caption));
				menu.addActionListener(this);
			}
			menu.setEnabled(enabled);

		}

		public virtual void setVisible(bool value)
		{
		}

		public virtual bool getVisible()
		{
			return true;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual object getUIPeer()
		{
			return menu;
		}

		/// <summary>
		/// Only one listener is kept, and each call replaces the previous one. The event handlers
		/// below call it without a null check, so it has to be set before the item can fire.
		/// </summary>
		public virtual void addActionListener(IActionListener actionListener)
		{
			this.actionListener = actionListener;
		}

		public virtual void actionPerformed(java.awt.@event.ActionEvent e)
		{
			actionListener.actionPerformed(new AWTActionEvent(this, 0, name));
		}

		public virtual void itemStateChanged(java.awt.@event.ItemEvent e)
		{
			actionListener.actionPerformed(new AWTActionEvent(this, 0, name));
		}

		public virtual void setText(string text)
		{
			menu.setLabel(text);
		}

		public virtual string getText()
		{
			return menu.getLabel();
		}

		public virtual string getCaption()
		{
			return getText();
		}

		public virtual void setCaption(string text)
		{
			setText(text);
		}

		/// <summary>
		/// Visibility is mapped onto the enabled state, so any nonzero value enables the item and
		/// zero disables it.
		/// </summary>
		public virtual void setGXVisible(int value)
		{
			setGXEnabled(value);
		}

		public virtual sbyte getGXVisible()
		{
			return getGXEnabled();
		}

		public virtual void setGXEnabled(int value)
		{
			menu.setEnabled(value != 0 ? true : false);
		}

		/// <summary>
		/// Returns 1 when the peer is enabled and 0 when it is not.
		/// </summary>
		public virtual sbyte getGXEnabled()
		{
			return (sbyte)(!menu.isEnabled() ? 0 : 1);
		}

		public virtual void setGXChecked(int value)
		{
		}

		public virtual sbyte getGXChecked()
		{
			return 0;
		}

		public virtual int getMenuItemCount()
		{
			return 0;
		}

		public virtual void removeMenuItem(int index)
		{
		}

		public virtual void dispose()
		{

		}
		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

	}	
}
