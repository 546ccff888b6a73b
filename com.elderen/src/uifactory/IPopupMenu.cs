/*
 * A popup menu that finds and removes items by action string, fetches them by index, and can add
 * an item tied to a workpanel and a button.
 */
#pragma warning disable 108
namespace com.elderen.uifactory
{
	public interface IPopupMenu : com.elderen.uifactory.IMenu
	{
		void removeItem(string action);
		int getIndex(string action);
		void @add(com.elderen.ui.GXWorkpanel wkp, com.elderen.uifactory.IGXButton btn, com.elderen.uifactory.IMenuItem item);
		com.elderen.uifactory.IMenuItem getItem(int index);
	}
}
