// Part of GXComboBox: the key of the item shown.
namespace com.elderen.ui
{
	public partial class GXComboBox
	{
		/// <summary>
		/// The key of the item selected in the list, else of the committed index; null when neither
		/// points at an item, and every typed getter maps that case to its default.
		/// </summary>
		private System.Object currentKey()
		{
			return getKey(choice.getSelectedIndex() != - 1 ? choice.getSelectedIndex() : currentIdx);
		}
	}
}
