namespace com.elderen.util
{
	/// <summary>
	/// A counting semaphore: acquire waits for a permit, attempt waits at most the given
	/// milliseconds, release gives one back.
	/// </summary>
	public class Semaphore
	{
		private readonly System.Threading.SemaphoreSlim permits;

		public Semaphore(int initialPermits)
		{
			permits = new System.Threading.SemaphoreSlim(initialPermits);
		}

		public virtual void acquire()
		{
			permits.Wait();
		}

		public virtual bool attempt(long milliseconds)
		{
			return permits.Wait(System.TimeSpan.FromMilliseconds(milliseconds));
		}

		public virtual void release()
		{
			permits.Release();
		}
	}
}
