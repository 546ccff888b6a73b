/*
 * Adapts a GXButtonImage into a toolbar button: the constructor loads its image, tooltip and
 * enabled state and registers this object as the button's AWT action listener. A click arrives in
 * actionPerformed and is passed on to the single IActionListener given to addActionListener, as an
 * AWTActionEvent whose command is the button's name, so a listener is expected to be set before
 * any click. Visibility and enabling go straight to the AWT button, while text, caption, checked
 * state and menu items hold nothing.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.awt
{
	[JavaInterfaces("2;com/elderen/uifactory/IToolBarButton;java/awt/event/ActionListener;")]public partial class AWTToolBarButton : IToolBarButton, java.awt.@event.ActionListener
	{
		[JavaFlags(0)]public string name;
		[JavaFlags(0)]public IActionListener actionListener;
		[JavaFlags(0)]public GXButtonImage button;
		public AWTToolBarButton(string image, string name, string tooltip, bool enabled, bool separator)
		{
			this.name = name;
			button = new GXButtonImage();
			// AWTUIFactory.getImage gives null for a blank or missing file, and setImage then
			// receives that null.
			button.setImage(AWTUIFactory.getImage(image, ((java.awt.Component)button)));
			button.setTooltip(tooltip);
			((java.awt.Component)button).setEnabled(enabled);
			((GXButtonImage)button).addActionListener((java.awt.@event.ActionListener)this);
			((GXButtonImage)button).setMargin(5);
		}
		public virtual void setVisible(bool value)
		{
		}
		public virtual bool getVisible()
		{
			return true;
		}
		public virtual void dispose()
		{
			button.dispose();
		}
		public virtual string getName()
		{
			return name;
		}
		public virtual object getUIPeer()
		{
			return button;
		}
		public virtual void addActionListener(IActionListener actionListener)
		{
			// Only one listener is kept; a later call replaces the earlier one.
			this.actionListener = actionListener;
		}
		/// <summary>
		/// Event id 0 and the name field identify the clicked button to the listener; the AWT event
		/// itself is not passed on.
		/// </summary>
		public virtual void actionPerformed(java.awt.@event.ActionEvent e)
		{
			((IActionListener)actionListener).actionPerformed(new AWTActionEvent(this, 0, name));
		}
		public virtual string getText()
		{
			return "";
		}
		public virtual void setText(string value)
		{
		}
		public virtual void setTooltip(string text)
		{
			button.setTooltip(text);
		}
		public virtual string getCaption()
		{
			return getText();
		}
		public virtual void setCaption(string text)
		{
			setText(text);
		}
		public virtual void setGXVisible(int value)
		{
			GXButtonImage buttonImage = (GXButtonImage) button;
			int visible;
			// Any nonzero value shows the button, so 2 or -1 both mean visible; only 0 hides it.
			if (value == 0) visible = 0;
			else visible = 1;
			((java.awt.Component)buttonImage).setVisible(visible != 0);
		}
		public virtual sbyte getGXVisible()
		{
			if (!((java.awt.Component)button).isVisible())
			{
				return 0;
			}
			else
			{
				return 1;
			}
		}
		public virtual void setGXEnabled(int value)
		{
			GXButtonImage buttonImage = (GXButtonImage) button;
			int enabled;
			if (value == 0) enabled = 0;
			else enabled = 1;
			((java.awt.Component)buttonImage).setEnabled(enabled != 0);
		}
		public virtual sbyte getGXEnabled()
		{
			if (!((java.awt.Component)button).isEnabled())
			{
				return 0;
			}
			else
			{
				return 1;
			}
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
		[JavaFlags(4227077)][JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
