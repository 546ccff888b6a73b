/*
 * A text area variant with an echo character and a way to cancel its context menu.
 */
namespace com.elderen.uifactory
{
	public interface IPasswordField : com.elderen.uifactory.ITextArea
	{
		void setEchoChar(char c);
		void cancelContextMenu();
	}
}
