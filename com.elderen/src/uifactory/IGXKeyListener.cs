/*
 * Splits key handling into typed characters, special key codes and the raw pressed event, all of
 * them carried as IKeyEvent.
 */
namespace com.elderen.uifactory
{
	public interface IGXKeyListener
	{
		void keyCharTyped(com.elderen.uifactory.IKeyEvent e, char keyChar);
		void keySpecialTyped(com.elderen.uifactory.IKeyEvent e, int keyCode);
		void awtKeyPressed(com.elderen.uifactory.IKeyEvent e);
	}
}
