namespace com.elderen.ui
{
	/// <summary>
	/// A list box of keys and descriptions: a combo whose items are shown in a list of the toolkit
	/// instead of a drop-down.
	/// </summary>
	public class GXListBox : GXComboBox
	{
		public GXListBox(GXPanel panel) : base((com.elderen.uifactory.IItemCollection) com.elderen.uifactory.UIFactory.getList(panel))
		{
		}

		public GXListBox(GXPanel panel, bool visible) : this(panel)
		{
			choice.setVisible(visible);
		}
	}
}
