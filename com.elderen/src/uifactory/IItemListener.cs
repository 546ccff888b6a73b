/*
 * Receives item state changes as IItemEvent objects.
 */
namespace com.elderen.uifactory
{
	public interface IItemListener
	{
		void itemStateChanged(com.elderen.uifactory.IItemEvent e);
	}
}
