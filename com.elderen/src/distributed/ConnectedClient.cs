/*
 * Holds one client handle of an IORBClient. When auto-disconnect is on and the timeout is
 * positive, it also runs a KeepClientAlive thread that repeatedly sleeps and then calls
 * orb.keepAlive with that handle. The thread and its owner share the continueThread flag: it
 * starts true, and cleanup sets it false, then wakes the thread and waits for it to end. The
 * timestamp is read and written only through synchronized methods.
 */
using System;
using System.ComponentModel;
using java.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.elderen.distributed
{
	public class ConnectedClient
	{
		[JavaFlags(4)]
			public IORBClient orb;
	   	private int handle;
	   	private KeepClientAlive keepAliveThread;
        [JavaFlags(4)]

		public bool continueThread;
	   	private long timestamp;


		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  		[JavaFlags(32)]
		public virtual void  updateTimestamp()
		{
			timestamp = java.lang.System.currentTimeMillis();
		}


		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  		[JavaFlags(36)]
		public virtual long getTimestamp()
		{
			return timestamp;
		}


		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  		[JavaFlags(32)]
		public virtual void  cleanup()
		{
			// The flag is cleared before the interrupt so that the woken thread sees false at its
			// next check and leaves the loop without sending another keep-alive.
			continueThread = false;
			try
			{
				if (keepAliveThread != null)
				{
					keepAliveThread.interrupt();
					// join blocks until run returns; an interrupt of the calling thread while it
					// waits is ignored.
					keepAliveThread.join();
				}
			}
			catch (InterruptedException)
			{
			}
		}

        public ConnectedClient(IORBClient orb, int handle, int timeout, bool autoDisconnect)
		{
			continueThread = true;
			this.orb = orb;
			this.handle = handle;
			// With auto-disconnect off or a timeout of zero or less, no thread is started and
			// keepAliveThread stays null, which cleanup allows for.
			if (autoDisconnect && timeout > 0)
			{
				updateTimestamp();
				keepAliveThread = new KeepClientAlive(this, timeout);
				keepAliveThread.start();
			}
		}

 		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
		public new virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }


     [JavaFlags(32), Inner]
    public  class KeepClientAlive : Thread
    {
         [EditorBrowsable(EditorBrowsableState.Never)]

        [JavaFlags(32770)]
		private ConnectedClient cp;
        [JavaFlags(0)]
	   public   long connectionTimeoutMiliseconds;

        
		[JavaFlags(0)]
           public KeepClientAlive(ConnectedClient a, int timeout)
		{
			this.cp = a;
            // Multiplied as an int before widening to long; a timeout of 100 gives a 60000 ms
            // sleep.
            connectionTimeoutMiliseconds = timeout * 600;
		}

		public override void  run()
		{
			while (cp.continueThread)
			{
				try
				{
					// An interrupt ends the sleep early and is ignored; the flag check that
					// follows decides whether to ping.
					Thread.sleep(connectionTimeoutMiliseconds);
				}
				catch (InterruptedException)
				{
				}
				if (cp.continueThread)
				{
					try
					{
						// A failed keep-alive is only printed, and the loop goes on to the next
						// sleep.
						cp.orb.keepAlive(cp.handle);
					}
					catch (System.Exception ex)
					{
						Throwable e;
						e = (Throwable)ThrowableWrapper.wrapThrowable(ex);
						e.printStackTrace();
					}
				}
			}
		}

 		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
		public override object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

 
		}
	}
}
