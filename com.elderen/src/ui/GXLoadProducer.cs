namespace com.elderen.ui
{
	/// <summary>
	/// Feeds rows into a grid a few at a time. The screen's load (runLoad) runs on its own thread
	/// and calls nextLoad for each record it reads; nextLoad puts the row into the grid
	/// (loadToBuffer) only when the grid has asked for one with next, and waits otherwise. When the
	/// grid stops the load, the waiting nextLoad throws GXLoadInterruptException and the screen's
	/// load ends; its cursors are closed when the load ends either way.
	/// </summary>
	public abstract class GXLoadProducer : ILoadProducer
	{
		private readonly object sync = new object();
		private java.lang.Thread thread;
		private bool eof = true;
		private bool stopped;
		private bool first = true;
		private int requested;
		private int loaded;

		public GXLoadProducer()
		{
		}

		/// <summary>
		/// Puts the record just read into the grid as a new row.
		/// </summary>
		public abstract void loadToBuffer();

		/// <summary>
		/// The screen's load: reads the records and calls nextLoad (through the grid's loadCommand)
		/// for each.
		/// </summary>
		public abstract void runLoad();

		public abstract void closeCursors();

		/// <summary>
		/// Runs the screen's load to its end or until the grid stops it.
		/// </summary>
		public virtual void run()
		{
			produce();
		}

		private void produce()
		{
			try
			{
				// The load starts when the grid asks for its first row, so it does not set the
				// screen's variables while the screen is still starting.
				lock (sync)
				{
					while (requested == 0 && !stopped)
						System.Threading.Monitor.Wait(sync);
					if (stopped)
						throw new GXLoadInterruptException();
				}
				runLoad();
			}
			catch (GXLoadInterruptException)
			{
			}
			finally
			{
				closeCursors();
				lock (sync)
				{
					eof = true;
					System.Threading.Monitor.PulseAll(sync);
				}
			}
		}

		/// <summary>
		/// Starts a new load on its own thread; it waits for the grid to ask for rows.
		/// </summary>
		public virtual void createThread()
		{
			stopThread();
			lock (sync)
			{
				eof = false;
				stopped = false;
				requested = 0;
				loaded = 0;
				thread = new java.lang.Thread(new Producer(this));
				thread.setDaemon(true);
			}
			thread.start();
		}

		/// <summary>
		/// Stops the running load, if any, and waits for its thread to end.
		/// </summary>
		public virtual void stopThread()
		{
			java.lang.Thread running;
			lock (sync)
			{
				running = thread;
				thread = null;
				if (running == null)
					return;
				stopped = true;
				System.Threading.Monitor.PulseAll(sync);
			}
			if (running != java.lang.Thread.currentThread())
				running.join();
		}

		/// <summary>
		/// Called by the screen's load for each record: waits until the grid wants a row, then puts
		/// the record into the grid.
		/// </summary>
		public virtual void nextLoad()
		{
			lock (sync)
			{
				while (requested == 0 && !stopped)
					System.Threading.Monitor.Wait(sync);
				if (stopped)
					throw new GXLoadInterruptException();
			}
			loadToBuffer();
			lock (sync)
			{
				requested--;
				loaded++;
				first = false;
				System.Threading.Monitor.PulseAll(sync);
			}
		}

		/// <summary>
		/// Asks the load for one more row and waits for it; false when the load has no more.
		/// </summary>
		public virtual bool next()
		{
			return next(1);
		}

		/// <summary>
		/// Asks the load for <paramref name="num"/> more rows and waits for them; false when the
		/// load ended before giving them all.
		/// </summary>
		public virtual bool next(int num)
		{
			lock (sync)
			{
				if (thread == null || eof)
					return false;
				int target = loaded + num;
				requested += num;
				System.Threading.Monitor.PulseAll(sync);
				while (loaded < target && !eof)
					System.Threading.Monitor.Wait(sync);
				if (loaded < target)
				{
					requested = 0;
					return false;
				}
				return true;
			}
		}

		public virtual bool isEof()
		{
			lock (sync)
				return eof;
		}

		/// <summary>
		/// Tells the producer that the next row is the first of a new load.
		/// </summary>
		public virtual void setFirst(bool first)
		{
			lock (sync)
				this.first = first;
		}

		public virtual bool isFirst()
		{
			lock (sync)
				return first;
		}

		public virtual bool isLoadInNewThread()
		{
			return true;
		}

		/// <summary>
		/// The body of the load's thread.
		/// </summary>
		private sealed class Producer : java.lang.Runnable
		{
			private readonly GXLoadProducer owner;

			public Producer(GXLoadProducer owner)
			{
				this.owner = owner;
			}

			public void run()
			{
				owner.produce();
			}
		}
	}
}
