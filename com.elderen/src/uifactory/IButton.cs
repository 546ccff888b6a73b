/*
 * A button component with a label, action and mouse listeners, and a setFiresEvents switch that
 * the firesEvents query reads back.
 */
namespace com.elderen.uifactory
{
	public interface IButton : com.elderen.uifactory.IComponent
	{
		void setLabel(string label);
		string getLabel();
		void addActionListener(com.elderen.uifactory.IActionListener l);
		void addMouseListener(com.elderen.uifactory.IMouseListener l);
		void setFiresEvents(bool firesEvents);
		bool firesEvents();
	}
}
