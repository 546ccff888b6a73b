/*
 * An indexed list of string items with selection, insertion, replacement, removal, sorting, and
 * item and mouse listeners; IChoice and IList extend it.
 */
namespace com.elderen.uifactory
{
	public interface IItemCollection : com.elderen.uifactory.IComponent
	{
		int getSelectedIndex();
		void removeItem(int idx);
		void addItem(string s);
		void insertItemAt(int idx, string description);
		void removeAll();
		void select(int idx);
		void changeItemAt(int idx, string description);
		void addMouseListener(com.elderen.uifactory.IMouseListener l);
		void addItemListener(com.elderen.uifactory.IItemListener l);
		void setSorted(bool sorted);
	}
}
