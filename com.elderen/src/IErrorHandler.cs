namespace com.elderen
{
	/// <summary>
	/// An object that shows the errors pending on its context.
	/// </summary>
	public interface IErrorHandler
	{
		void handleError();
	}
}
