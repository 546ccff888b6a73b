/*
 * An action event and its listener; ACTION_PERFORMED, 1001, equals AWT's
 * ActionEvent.ACTION_PERFORMED id.
 */
namespace com.elderen.uifactory
{
	public interface IActionEvent
	{
		const int ACTION_PERFORMED = 1001;
		object getSource();
	}
	public interface IActionListener
	{
		void actionPerformed(com.elderen.uifactory.IActionEvent e);
	}
}
