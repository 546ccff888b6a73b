namespace com.elderen.uifactory.swt
{
	/// <summary>
	/// Base of the SWT toolkit's controls: keeps the key listeners in the order they are told of
	/// a key, so a grid can put its own first.
	/// </summary>
	public abstract class SWTComponentBase
	{
		private readonly java.util.Vector keyListeners = new java.util.Vector();

		public virtual void insertKeyListener(IKeyListener listener, int index)
		{
			keyListeners.insertElementAt(listener, index);
		}
	}
}
