/*
 * A mouse event with source, position, click count, popup trigger, wheel delta and consume.
 */
namespace com.elderen.uifactory
{
	public interface IMouseEvent
	{
		object getSource();
		void consume();
		bool isPopupTrigger();
		int getClickCount();
		int getX();
		int getY();
		int getWheelDelta();
	}
}
