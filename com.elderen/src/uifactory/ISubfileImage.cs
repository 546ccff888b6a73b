/*
 * An image that can act as a subfile cell, with bitmap, tag and mouse listener.
 */
namespace com.elderen.uifactory
{
	public interface ISubfileImage : com.elderen.uifactory.IComponent, com.elderen.uifactory.ISubfileControl
	{
		void setBitmap(string imageFile);
		string getBitmap();
		void setTag(string value);
		string getTag();
		void addMouseListener(com.elderen.uifactory.IMouseListener l);
	}
}
