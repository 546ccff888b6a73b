/*
 * A menu bar that adds menus and reports its client height, with a peer it can dispose.
 */
namespace com.elderen.uifactory
{
	public interface IMenuBar
	{
		com.elderen.uifactory.IMenu @add(com.elderen.uifactory.IMenu menu);
		object getUIPeer();
		int getClientHeight();
		void dispose();
	}
}
