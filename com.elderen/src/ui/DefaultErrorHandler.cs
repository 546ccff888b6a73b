namespace com.elderen.ui
{
	/// <summary>
	/// What a screen does with an error it did not handle itself. The runtime's database and
	/// remote layers report each error through the error manager when they meet it and keep none
	/// pending on the handle, so there is nothing left here to show.
	/// </summary>
	public class DefaultErrorHandler
	{
		public DefaultErrorHandler()
		{
		}

		public virtual void handleError(ModelContext context, int remoteHandle)
		{
		}
	}
}
