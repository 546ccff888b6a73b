/*
 * Declares the window event passed to IWindowListener, which offers one call, cancelEvent.
 */
namespace com.elderen.uifactory
{
	using com.ms.vjsharp.cor;

	public interface IWindowEvent
	{
		void  cancelEvent();
	}
}
