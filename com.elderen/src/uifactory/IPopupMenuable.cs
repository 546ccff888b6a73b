/*
 * The owner of a popup menu; idx_cut to idx_selectall are the consecutive indices 0 to 4.
 */
namespace com.elderen.uifactory
{
	public interface IPopupMenuable
	{
		const int idx_cut = 0;
		const int idx_copy = 1;
		const int idx_paste = 2;
		const int idx_delete = 3;
		const int idx_selectall = 4;
		IPopupMenu getPopupMenu();
	}
}
