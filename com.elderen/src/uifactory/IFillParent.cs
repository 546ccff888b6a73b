/*
 * A fill-parent toggle plus a notification that names the component whose setting changed.
 */
#pragma warning disable 108
namespace com.elderen.uifactory
{
	public interface IFillParent
	{
		void setFillParent(bool fillParent);
		void fillParentChanged(com.elderen.uifactory.IComponent source);
	}
}
