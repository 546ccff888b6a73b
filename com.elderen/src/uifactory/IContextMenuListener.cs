/*
 * Receives a context-menu action string together with its event source and returns a bool.
 */
namespace com.elderen.uifactory
{
	public interface IContextMenuListener
	{
		bool contextItemDispatch(object eventSource, string action);
	}
}
