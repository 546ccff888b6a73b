namespace com.elderen
{
	/// <summary>
	/// An object whose submitted calls SubmitThreadPool runs on a worker thread.
	/// </summary>
	public interface ISubmitteable
	{
		void submit(int id, object[] submitParms);
	}
}
