/*
 * A lock built on a flag. getMutex waits on this object's monitor until the flag is clear and then
 * sets it. releaseMutex clears the flag and wakes every waiter.
 */
namespace com.elderen.ui
{
	public class Mutex
	{
		public bool mutex;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual bool isAvailable()
		{
			return !mutex;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  getMutex()
		{
			// This is a loop rather than one check because notifyAll wakes all waiters, and only
			// one of them can take the flag.
			while (mutex)
			{
				try
				{
					com.ms.vjsharp.lang.ObjectImpl.wait(this);
				}
				catch (java.lang.InterruptedException e)
				{
				}
			}
			mutex = true;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  releaseMutex()
		{
			mutex = false;
			com.ms.vjsharp.lang.ObjectImpl.notifyAll(this);
		}
		
		public Mutex()
		{
			this.mutex = false;
		}
	}
}
