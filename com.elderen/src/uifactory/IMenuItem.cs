/*
 * A menu entry with text and caption, int visibility, enabling and check state read back as sbyte,
 * bool visibility, child count, removal by index, and disposal.
 */
#pragma warning disable 108
namespace com.elderen.uifactory
{
	public interface IMenuItem
	{
		string getName();
		object getUIPeer();
		void addActionListener(com.elderen.uifactory.IActionListener l);
		string getText();
		void setText(string value);
		string getCaption();
		void setCaption(string value);
		sbyte getGXVisible();
		void setGXVisible(int value);
		sbyte getGXEnabled();
		void setGXEnabled(int value);
		sbyte getGXChecked();
		void setGXChecked(int value);
		void setVisible(bool visible);
		bool getVisible();
		int getMenuItemCount();
		void removeMenuItem(int index);
		void dispose();
	}
}
