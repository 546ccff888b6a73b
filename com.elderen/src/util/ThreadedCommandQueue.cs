#pragma warning disable CS0108

namespace com.elderen.util
{
	using com.ms.lang;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using java.lang;
	using java.util;

	/// <summary>
	/// Every member has an empty body: commands passed in are neither stored nor run, and
	/// dispatching and cleanup do nothing.
	/// </summary>
	[JavaInterfaces("2;com/elderen/util/ICommandQueue;java/lang/Runnable;")]
	public class ThreadedCommandQueue:ICommandQueue, Runnable
	{
		public virtual void  startDispatching()
		{
		} //end startDispatching

		public virtual void  addCommandNowait(Runnable cmd)
		{
		} //end addCommandNowait

		public virtual void  addCommand(Runnable cmd)
		{
		} //end addCommand

		/// <summary>
		/// Always returns false, whatever flag is passed.
		/// </summary>
		public virtual bool consume(RunnableFlag o)
		{
			return false;
		} //end consume

		public virtual void  run()
		{
		} //end run

		public virtual void  cleanup()
		{
		} //end cleanup

		public ThreadedCommandQueue()
		{
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			//<generated>
			/* super class returns: com.elderen.util.ThreadedCommandQueue */
			ObjectImpl.clone(this); //copy inaccessible objects
			return base.MemberwiseClone();
			//</generated>
		} //end MemberwiseClone

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		} //end ToString
	} //end class ThreadedCommandQueue
} //end namespace com.elderen.util
