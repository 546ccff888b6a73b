/*
 * A one-method callback, timerEvent, for objects that react to timer notifications.
 */
namespace com.elderen.ui
{
	[com.ms.vjsharp.cor.JavaFlags(1544)]
	public interface ITimerSink
	{
		void timerEvent();
	}
}
