/*
 * Typed, pressed and released key callbacks over IKeyEvent.
 */
namespace com.elderen.uifactory
{
	public interface IKeyListener
	{
		void keyTyped(com.elderen.uifactory.IKeyEvent e);
		void keyPressed(com.elderen.uifactory.IKeyEvent e);
		void keyReleased(com.elderen.uifactory.IKeyEvent e);
	}
}
