/*
 * Adapts a java.awt ActionEvent to IActionEvent, either building a new event from source, action
 * id and description or wrapping an existing one; getSource reads through to it.
 */
namespace com.elderen.uifactory.awt
{
	using java.awt.@event;
	using ActionEvent = com.elderen.uifactory.IActionEvent;
	using com.ms.vjsharp.cor;

	public class AWTActionEvent : ActionEvent
	{
		[JavaFlags(0)]
		public java.awt.@event.ActionEvent @event;
		public AWTActionEvent(object source, int action, string desc)
		{
			@event = new java.awt.@event.ActionEvent(source, action, desc);
		}
		public AWTActionEvent(java.awt.@event.ActionEvent e)
		{
			@event = e;
		}
		public virtual object getSource()
		{
			return @event.getSource();
		}
	}
}
