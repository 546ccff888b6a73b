/*
 * A menu item that also holds children; add returns an IMenuItem, and addSeparator is the other
 * addition.
 */
#pragma warning disable 108
namespace com.elderen.uifactory
{
	public interface IMenu : com.elderen.uifactory.IMenuItem
	{
		com.elderen.uifactory.IMenuItem @add(com.elderen.uifactory.IMenuItem menuItem);
		void addSeparator();
	}
}
