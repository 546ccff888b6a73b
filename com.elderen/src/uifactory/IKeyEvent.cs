/*
 * A key event with code, character, consumption, AltGr filtering, modifier state and focus
 * transfer, exposing its peer as an object.
 */
namespace com.elderen.uifactory
{
	public interface IKeyEvent
	{
		object getUIPeer();
		object getSource();
		int getKeyCode();
		char getKeyChar();
		void consume();
		void filterAltGr();
		void transferFocus();
		void transferPreviousFocus();
		bool isConsumed();
		bool isShiftDown();
		bool isControlDown();
	}
}
