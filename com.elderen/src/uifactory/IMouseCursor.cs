/*
 * Cursor codes 0 to 3 as ints, the type that ISubfile's setMouseCursor takes.
 */
namespace com.elderen.uifactory
{
	public interface IMouseCursor
	{
		const int NORMAL = 0;
		const int WAIT = 1;
		const int VSPLIT = 2;
		const int HSPLIT = 3;
	}
}
