/*
 * The base widget contract: a peer object, validation and repaint, visibility, enabling, int
 * colors, font, placement, and focus and key listeners. Colors are plain ints, and getUIPeer hands
 * back the peer as an untyped object.
 */
#pragma warning disable 108
namespace com.elderen.uifactory
{
	public interface IComponent : com.elderen.ui.IFocusableControl
	{
		/// <summary>
		/// Lets a handler ask whether an event source object belongs to this component.
		/// </summary>
		bool isEventSource(object source);
		object getUIPeer();
		void validate();
		void invalidate();
		void repaint();
		bool isVisible();
		bool isEnabled();
		void setEnabled(bool b);
		void setVisible(bool b);
		/// <summary>
		/// Reads the parent's background, which is kept apart from this component's own
		/// getIBackground.
		/// </summary>
		int getParentIBackground();
		int getIForeground();
		int getIBackground();
		void setIBackground(int rgb);
		void setIForeground(int rgb);
		com.elderen.uifactory.IFont getIFont();
		void setIFont(com.elderen.uifactory.IFont f);
		void setLocation(int x, int y);
		void setSize(int width, int height);
		void setBounds(int x, int y, int width, int height);
		void addFocusListener(com.elderen.uifactory.IFocusListener l);
		void addKeyListener(com.elderen.uifactory.IKeyListener 
			l);
	}
}
