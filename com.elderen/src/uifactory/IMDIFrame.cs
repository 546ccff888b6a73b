/*
 * The main MDI frame: disabling caption buttons, listing and switching child windows, finding and
 * focusing open objects by name, setting a background bitmap, visibility, and creating a status
 * bar for a workpanel.
 */
namespace com.elderen.uifactory
{
	public interface IMDIFrame
	{
		void disableMDIClose();
		void disableMDIMaximizeButton();
		void disableMDIMinimizeButton();
		string[] listWindows();
		/// <summary>
		/// Takes both a title and an index to pick the window.
		/// </summary>
		void switchWindow(string title, int idx);
		void setEnabled(bool enabled);
		bool isObjectOpened(string objectName);
		bool objectSetFocus(string objectName);
		int getWidth();
		int getHeight();
		short setMDIBitmap(string bitmapName, int type);
		void setVisible(bool visible);
		bool getVisible();
		com.elderen.ui.GXStatusBar getMDIStatusBar(int left, int top, int width, int height, com.elderen.ui.GXWorkpanel wkp);
	}
}
