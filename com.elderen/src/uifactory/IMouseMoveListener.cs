/*
 * Receives mouse movement as an IMouseEvent, apart from IMouseListener.
 */
namespace com.elderen.uifactory
{
	public interface IMouseMoveListener
	{
		void mouseMoved(com.elderen.uifactory.IMouseEvent e);
	}
}
