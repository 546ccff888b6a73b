namespace com.elderen.ui
{
	/// <summary>
	/// A thread that calls its sink's timerEvent every timeout milliseconds while it is enabled,
	/// until stopTimer; a screen's and a grid's automatic refresh run on it.
	/// </summary>
	public class Timer : java.lang.Thread
	{
		private readonly ITimerSink sink;
		private readonly object sync = new object();
		private long timeout;
		private bool enabled = true;
		private bool stopped;

		public Timer(ITimerSink sink)
		{
			this.sink = sink;
			setDaemon(true);
		}

		public virtual void setTimeout(long timeout)
		{
			lock (sync)
			{
				this.timeout = timeout;
				System.Threading.Monitor.PulseAll(sync);
			}
		}

		public virtual void setEnabled(bool enabled)
		{
			lock (sync)
			{
				this.enabled = enabled;
				System.Threading.Monitor.PulseAll(sync);
			}
		}

		public virtual void stopTimer()
		{
			lock (sync)
			{
				stopped = true;
				System.Threading.Monitor.PulseAll(sync);
			}
		}

		public override void run()
		{
			while (true)
			{
				lock (sync)
				{
					// Without a timeout or while disabled the timer only waits for a change; a
					// change of the settings starts the wait again.
					bool elapsed = false;
					if (!stopped && (timeout <= 0 || !enabled))
						System.Threading.Monitor.Wait(sync);
					else if (!stopped)
						elapsed = !System.Threading.Monitor.Wait(sync, System.TimeSpan.FromMilliseconds(timeout));
					if (stopped)
						return;
					if (!elapsed)
						continue;
				}
				sink.timerEvent();
			}
		}
	}
}
