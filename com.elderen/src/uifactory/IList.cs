/*
 * An item list with tooltips; its addItemListener repeats the one IItemCollection declares.
 */
namespace com.elderen.uifactory
{
	public interface IList : com.elderen.uifactory.IItemCollection, com.elderen.uifactory.ITooltipable
	{
		void addItemListener(com.elderen.uifactory.IItemListener listener);
	}
}
