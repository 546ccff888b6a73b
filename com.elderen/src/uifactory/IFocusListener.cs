/*
 * Receives focus-gained and focus-lost notifications as IFocusEvent objects.
 */
namespace com.elderen.uifactory
{
	public interface IFocusListener
	{
		void focusGained(com.elderen.uifactory.IFocusEvent e);
		void focusLost(com.elderen.uifactory.IFocusEvent e);
	}
}
