namespace com.elderen.ui
{
	/// <summary>
	/// Feeds a grid the rows it asks for without its own thread of control: run gives the number
	/// of rows set by setRecordsToLoad and returns, the load waiting for the next request.
	/// </summary>
	public abstract class GXLoadProducerOnRequest : GXLoadProducer
	{
		private int recordsToLoad;
		private bool started;

		public GXLoadProducerOnRequest()
		{
		}

		public virtual void setRecordsToLoad(int recordsToLoad)
		{
			this.recordsToLoad = recordsToLoad;
		}

		/// <summary>
		/// Gives the rows asked for, starting the load on the first request after setFirst(true).
		/// </summary>
		public override void run()
		{
			if (!started)
			{
				started = true;
				createThread();
			}
			next(recordsToLoad);
		}

		public override void setFirst(bool first)
		{
			base.setFirst(first);
			if (first)
				started = false;
		}

		public override bool isLoadInNewThread()
		{
			return false;
		}
	}
}
