namespace com.elderen.ui
{
	/// <summary>
	/// Feeds all the rows into a grid at once: run does the screen's whole load on the caller's
	/// thread and each record goes straight into the grid.
	/// </summary>
	public abstract class GXLoadProducerAll : GXLoadProducer
	{
		public GXLoadProducerAll()
		{
		}

		public override void run()
		{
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

		public override bool next(int num)
		{
			return false;
		}

		/// <summary>
		/// All the rows are in the grid once run returns, so there are never more to ask for.
		/// </summary>
		public override bool isEof()
		{
			return true;
		}

		public override bool isLoadInNewThread()
		{
			return false;
		}
	}
}
