/*
 * Mouse click, press, release, enter and exit callbacks, with mouseWheel in the same listener;
 * movement goes to IMouseMoveListener instead.
 */
namespace com.elderen.uifactory
{
	public interface IMouseListener
	{
		void mouseClicked(com.elderen.uifactory.IMouseEvent e);
		void mousePressed(com.elderen.uifactory.IMouseEvent e);
		void mouseReleased(com.elderen.uifactory.IMouseEvent e);
		void mouseEntered(com.elderen.uifactory.IMouseEvent e);
		void mouseExited(com.elderen.uifactory.IMouseEvent e);
		void mouseWheel(com.elderen.uifactory.IMouseEvent e);
	}
}
