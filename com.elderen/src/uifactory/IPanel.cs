/*
 * A container panel that reads and sets each child's left, top, width and height one at a time,
 * refreshes resized children, validates its parent, and has a main-panel flag and wait cursor.
 */
namespace com.elderen.uifactory
{
	public interface IPanel : com.elderen.uifactory.IContainer
	{
		void validateParent();
		/// <summary>
		/// Takes width before height, the reverse of ILayoutManager.setShape.
		/// </summary>
		void setShape(com.elderen.uifactory.IComponent comp, int x, int y, int width, int height);
		void setComponentLeft(com.elderen.uifactory.IComponent comp, int x);
		void setComponentTop(com.elderen.uifactory.IComponent comp, int y);
		void setComponentWidth(com.elderen.uifactory.IComponent comp, int width);
		void setComponentHeight(com.elderen.uifactory.IComponent comp, int height);
		int getComponentLeft(com.elderen.uifactory.IComponent comp);
		int getComponentTop(com.elderen.uifactory.IComponent comp);
		int getComponentWidth(com.elderen.uifactory.IComponent comp);
		int getComponentHeight(com.elderen.uifactory.IComponent comp);
		void refreshResizeComponent();
		/// <summary>
		/// Moves a given child; IComponent's two-argument setLocation moves the panel itself.
		/// </summary>
		void setLocation(IComponent comp, int x, int y);
		void setMainPanel(bool mainPanel);
		bool getMainPanel();
		void setWaitCursor();
		void setNormalCursor();
		int getHeight();
		int getWidth();
	}
}
