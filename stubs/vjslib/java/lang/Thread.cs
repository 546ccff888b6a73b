// Stand-in for the Java-on-.NET class library: java.lang.Thread over System.Threading.Thread.
namespace java.lang
{
	using global::System.Threading;

	public class Thread : Runnable
	{
		[global::System.ThreadStatic]
		private static Thread current;

		private static int count;

		private readonly Runnable target;

		private global::System.Threading.Thread thread;

		private string name;

		private bool daemon;

		public Thread() : this(null, null)
		{
		}

		public Thread(Runnable target) : this(target, null)
		{
		}

		public Thread(string name) : this(null, name)
		{
		}

		public Thread(Runnable target, string name)
		{
			this.target = target;
			this.name = name != null ? name : "Thread-" + (Interlocked.Increment(ref count) - 1);
		}

		/// <summary>The Thread of the calling thread; a thread not started here gets one on first call.</summary>
		public static Thread currentThread()
		{
			if (current == null)
			{
				current = new Thread(null, global::System.Threading.Thread.CurrentThread.Name);
				current.thread = global::System.Threading.Thread.CurrentThread;
			}
			return current;
		}

		public virtual void run()
		{
			if (target != null)
				target.run();
		}

		/// <summary>Starts run() on a new thread; a daemon thread does not keep the program alive.</summary>
		public virtual void start()
		{
			lock (this)
			{
				if (thread != null)
					throw new IllegalStateException("Thread already started");
				thread = new global::System.Threading.Thread(body);
				thread.Name = name;
				thread.IsBackground = daemon;
				thread.Start();
			}
		}

		private void body()
		{
			current = this;
			try
			{
				run();
			}
			catch (ThreadAbortException)
			{
				global::System.Threading.Thread.ResetAbort();
			}
			catch (ThreadInterruptedException)
			{
			}
			catch (global::System.Exception e)
			{
				System.err.println("Exception in thread \"" + name + "\" " + ThrowableText(e));
			}
			// As in Java, an interrupt ends with the thread: one still pending is taken here, and none
			// comes after, or Mono would raise it on the way out of the thread.
			for (bool taken = false; !taken; )
			{
				try
				{
					lock (interruptLock)
						ended = true;
					global::System.Threading.Thread.Sleep(0);
					taken = true;
				}
				catch (ThreadInterruptedException)
				{
				}
			}
		}

		private readonly object interruptLock = new object();

		private bool ended;

		private static string ThrowableText(global::System.Exception e)
		{
			return e is Throwable ? e.ToString() + global::System.Environment.NewLine + e.StackTrace : e.ToString();
		}

		public virtual bool isAlive()
		{
			global::System.Threading.Thread t = thread;
			return t != null && t.IsAlive;
		}

		public virtual void interrupt()
		{
			global::System.Threading.Thread t = thread;
			lock (interruptLock)
				if (t != null && !ended)
					t.Interrupt();
		}

		public virtual void join()
		{
			global::System.Threading.Thread t = thread;
			if (t == null)
				return;
			try
			{
				t.Join();
			}
			catch (ThreadInterruptedException)
			{
				throw new InterruptedException();
			}
		}

		/// <summary>Stops the thread by aborting it (Mono still supports Thread.Abort).</summary>
		public virtual void stop()
		{
			global::System.Threading.Thread t = thread;
			if (t == null)
				return;
			try
			{
				t.Abort();
			}
			catch (global::System.PlatformNotSupportedException)
			{
				t.Interrupt();
			}
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		public virtual void setDaemon(bool on)
		{
			daemon = on;
			if (thread != null)
				thread.IsBackground = on;
		}

		public static void sleep(long millis)
		{
			try
			{
				global::System.Threading.Thread.Sleep(global::System.TimeSpan.FromMilliseconds(millis));
			}
			catch (ThreadInterruptedException)
			{
				throw new InterruptedException();
			}
		}

		public static void yield()
		{
			global::System.Threading.Thread.Yield();
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			return "Thread[" + name + "]";
		}
	}
}
