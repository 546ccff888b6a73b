/*
 * A radio button component with a caption, action and mouse listeners, and a vertical position
 * through getY and setY.
 */
namespace com.elderen.uifactory
{
	public interface IRadioButton : com.elderen.uifactory.IComponent, com.elderen.uifactory.IRadioItem
	{
		string getCaption();
		void setCaption(string caption);
		void removeActionListener(com.elderen.uifactory.IActionListener l);
		void addMouseListener(com.elderen.uifactory.IMouseListener l);
		void addActionListener(com.elderen.uifactory.IActionListener l);
		int getY();
		void setY(int y);
	}
}
