namespace com.elderen.ui
{
	/// <summary>
	/// Tells a combo's observers (its grid) that its list or value changed.
	/// </summary>
	public class GXObservable : java.util.Observable
	{
		public GXObservable()
		{
		}

		/// <summary>
		/// Notifies every observer, whether or not the value was marked as changed.
		/// </summary>
		public virtual void forceNotify()
		{
			setChanged();
			notifyObservers();
		}
	}
}
