/*
 * An image component with bitmap, visibility, position, tag, transparency and stretch properties,
 * plus mouse listeners.
 */
namespace com.elderen.uifactory
{
	public interface IGXImage : com.elderen.uifactory.IComponent, com.elderen.uifactory.ITooltipable
	{
		void setBitmap(string imageFile);
		string getBitmap();
		void setGXVisible(int visible);
		sbyte getGXVisible();
		void setHeight(int height);
		int getHeight();
		void setLeft(int left);
		int getLeft();
		void setTop(int top);
		int getTop();
		void setWidth(int width);
		int getWidth();
		void setTag(string value);
		string getTag();
		/// <summary>
		/// Transparency is set and read as an int, while setStretch takes an sbyte and has no
		/// getter.
		/// </summary>
		void setTransparent(int value);
		int getTransparent();
		void setStretch(sbyte value);
		void addMouseListener(com.elderen.uifactory.IMouseListener l);
	}
}
