/*
 * Wraps font metrics, which are exposed only as an untyped peer object.
 */
namespace com.elderen.uifactory
{
	public interface IFontMetrics
	{
		object getUIPeer();
	}
}
