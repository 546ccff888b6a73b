/*
 * Exposes a GXPanel through getPanel; IGXButton extends this contract.
 */
namespace com.elderen.uifactory
{
	public interface IGetPanel
	{
		com.elderen.ui.GXPanel getPanel();
	}
}
