namespace com.elderen.ui
{
	/// <summary>
	/// Feeds all the rows into a grid at once: run does the screen's whole load on the caller's
	/// thread and each record goes straight into the grid.
	/// </summary>
	public abstract class GXLoadProducerAll : GXLoadProducer
	{
		private bool eof;

		public GXLoadProducerAll()
		{
		}

		public override void run()
		{
			eof = false;
			try
			{
				runLoad();
			}
			catch (GXLoadInterruptException)
			{
			}
			finally
			{
				closeCursors();
				eof = true;
			}
		}

		public override void nextLoad()
		{
			loadToBuffer();
		}

		public override void createThread()
		{
		}

		public override void stopThread()
		{
		}

		/// <summary>
		/// Rows come only from run, so there is never another one to ask for.
		/// </summary>
		public override bool next(int num)
		{
			return false;
		}

		public override bool isEof()
		{
			return eof;
		}

		public override bool isLoadInNewThread()
		{
			return false;
		}
	}
}
