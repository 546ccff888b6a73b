/*
 * A string list box with add, item count and makeVisible by index, plus a setSize that repeats
 * IComponent's.
 */
namespace com.elderen.uifactory
{
	public interface IListbox : com.elderen.uifactory.IComponent
	{
		int getItemCount();
		void @add(string s);
		void makeVisible(int idx);
		void setSize(int w, int h);
	}
}
