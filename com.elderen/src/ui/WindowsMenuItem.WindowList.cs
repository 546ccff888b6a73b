// Part of WindowsMenuItem: an entry of the window list
// chosen.
namespace com.elderen.ui
{
	public partial class WindowsMenuItem
	{
		/// <summary>
		/// "gx_win_N" brings the N-th open window to the front; "gx_selectWindow" opens the list of
		/// all windows and brings the one chosen there (its index counted from 1) to the front.
		/// </summary>
		private void processSubItem(com.elderen.uifactory.IMenuItem source)
		{
			string name = source.getName();
			if (name.StartsWith("gx_win_"))
			{
				int idx = System.Int32.Parse(name.Substring(7));
				string[] windows = com.elderen.uifactory.UIFactory.getMDIFrame().listWindows();
				if (idx < windows.Length)
					com.elderen.uifactory.UIFactory.getMDIFrame().switchWindow(windows[idx], idx);
			}
			else if (name == "gx_selectWindow")
			{
				string[] windows = com.elderen.uifactory.UIFactory.getMDIFrame().listWindows();
				wwindowselect.setData(windows);
				wwindowselect.selectWindow();
				if (wwindowselect.getDone() && wwindowselect.getSelectedIndex() > 0)
					com.elderen.uifactory.UIFactory.getMDIFrame().switchWindow(wwindowselect.getSelectedWindow(), wwindowselect.getSelectedIndex() - 1);
			}
		}
	}
}
