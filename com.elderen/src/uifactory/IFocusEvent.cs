/*
 * A focus event carrying its source and a temporary flag.
 */
namespace com.elderen.uifactory
{
	public interface IFocusEvent
	{
		object getSource();
		bool isTemporary();
	}
}
