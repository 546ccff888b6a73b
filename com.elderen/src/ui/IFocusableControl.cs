namespace com.elderen.ui
{
	/// <summary>
	/// A control the focus manager moves the focus through with the tab key and the mouse.
	/// </summary>
	public interface IFocusableControl
	{
		void requestFocus();
		void setFocusTraversable(bool value);
		bool isFocusTraversable();
		void setEnabled(bool value);
		bool isEnabled();
		bool isVisible();
		/// <summary>
		/// The toolkit's own control behind this one.
		/// </summary>
		object getUIPeer();
		void addMouseListener(com.elderen.uifactory.IMouseListener listener);
		bool isEventSource(object source);
	}
}
