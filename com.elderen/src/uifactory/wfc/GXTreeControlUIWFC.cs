// GXTreeControlUIWFC: the combo box the WFC factory gives
// for a tree control.
namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// A combo box whose items are shown as the nodes of a GXTreeControlWFC; the list it replaces
	/// stays behind the tree and tells its selection changes.
	/// </summary>
	public class GXTreeControlUIWFC : com.elderen.ui.GXComboBox
	{
		public GXTreeControlUIWFC(com.elderen.ui.GXComboBox list, string title, IGXButton[] menuItems) : base(new GXTreeControlWFC(title, list, menuItems))
		{
		}
	}
}
