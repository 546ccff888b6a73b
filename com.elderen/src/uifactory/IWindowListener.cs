/*
 * Declares callbacks for a window's lifecycle: opened, closing, closed, iconified, deiconified,
 * activated and deactivated, each receiving an IWindowEvent.
 */
namespace com.elderen.uifactory
{
	using com.ms.vjsharp.cor;

	public interface IWindowListener
	{
		void  windowClosed(IWindowEvent e);
		void  windowOpened(IWindowEvent e);
		void  windowClosing(IWindowEvent e);
		void  windowIconified(IWindowEvent e);
		void  windowDeiconified(IWindowEvent e);
		void  windowActivated(IWindowEvent e);
		void  windowDeactivated(IWindowEvent e);
	}
}
