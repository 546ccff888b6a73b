/*
 * A tab page with int visibility, title, peer and size.
 */
namespace com.elderen.uifactory
{
	public interface ITabPage
	{
		void setVisible(int visible);
		int getVisible();
		void setTitle(string title);
		string getTitle();
		object getUIPeer();
		void setSize(int w, int h);
	}
}
