/*
 * A tab control that adds ITabPage pages, sets and reads the active page by int index, and takes
 * item listeners.
 */
namespace com.elderen.uifactory
{
	public interface ITabControl : com.elderen.uifactory.IComponent
	{
		void @add(ITabPage page);
		void setActivePage(int page);
		int getActivePage();
		void addItemListener(com.elderen.uifactory.IItemListener listener);
	}
}
