namespace com.elderen.ui
{
	/// <summary>
	/// The states of a screen's window, as GXWorkpanel.setWindowState takes them; they are the
	/// toolkit's own window states.
	/// </summary>
	public class IFrame_Fields
	{
		public const int WINDOW_NORMAL = 0;
		public const int WINDOW_MINIMIZED = 1;
		public const int WINDOW_MAXIMIZED = 2;
	}
}
