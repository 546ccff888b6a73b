/*
 * The subfile surface contract: focus checks, full and rectangle-clipped painting, button border
 * drawing, mouse, key, action and move listeners, size, and cursor control.
 */
namespace com.elderen.uifactory
{
	public interface ISubfile : com.elderen.uifactory.IComponent
	{
		bool canGetFocusVisible();
		bool canGetFocus();
		void requestFocus();
		void paintClipped(java.awt.Rectangle rect);
		void paint();
		void drawButtonBorder(java.awt.Rectangle rect, bool pressed);
		void addMouseListener(com.elderen.uifactory.IMouseListener e);
		void addKeyListener(com.elderen.uifactory.IKeyListener e);
		void addActionListener(com.elderen.uifactory.IActionListener e);
		void addMouseMoveListener(com.elderen.uifactory.IMouseMoveListener e);
		int getHeight();
		int getWidth();
		void setWaitCursor();
		void setNormalCursor();
		/// <summary>
		/// The mouse cursor is an int id, the type of the IMouseCursor codes.
		/// </summary>
		int getMouseCursor();
		void setMouseCursor(int cursorId);
	}
}
