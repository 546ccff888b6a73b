namespace com.elderen.util
{
	/// <summary>
	/// Runs submitted calls on pool threads, so the screen that submits them goes on at once.
	/// </summary>
	public class SubmitThreadPool
	{
		public static void submit(com.elderen.ISubmitteable target, int id, object[] submitParms)
		{
			System.Threading.ThreadPool.QueueUserWorkItem(delegate(object state)
			{
				target.submit(id, submitParms);
			});
		}
	}
}
