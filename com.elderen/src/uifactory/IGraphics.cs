/*
 * Wraps a graphics context, which is exposed only as an untyped peer object.
 */
namespace com.elderen.uifactory
{
	public interface IGraphics
	{
		object getUIPeer();
	}
}
