/*
 * An item event that carries only its source object.
 */
namespace com.elderen.uifactory
{
	public interface IItemEvent
	{
		object getSource();
	}
}
