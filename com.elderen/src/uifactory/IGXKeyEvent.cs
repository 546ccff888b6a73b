/*
 * A key event contract whose members match IKeyEvent's one for one, declared as a separate type.
 */
namespace com.elderen.uifactory
{
	public interface IGXKeyEvent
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
