/*
 * A checkbox that is a component, can act as a subfile cell through ISubfileControl and takes
 * tooltips, with its own state, label, item and mouse listeners.
 */
namespace com.elderen.uifactory
{
	public interface ICheckbox : com.elderen.uifactory.IComponent, com.elderen.uifactory.ISubfileControl, com.elderen.uifactory.ITooltipable
	{
		void setState(bool s);
		bool getState();
		void setStateEvent(bool s);
		string getLabel();
		void setLabel(string s);
		void addMouseListener(com.elderen.uifactory.IMouseListener m);
		void addItemListener(com.elderen.uifactory.IItemListener m);
		int getRealHeight();
		int getRealWidth();
	}
}
