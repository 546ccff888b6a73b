#pragma warning disable CS0108

namespace com.elderen.util
{
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using java.lang;
	using java.util;
	using java.io;

	/// <summary>
	/// Constructors ignore their arguments and no state is kept.
	/// </summary>
	[JavaFlags(32)]
	public class RunnableFlag
	{
		[JavaFlags(0)]
		public RunnableFlag(Runnable runnable)
		{
		} //end constructor

		[JavaFlags(0)]
		public RunnableFlag(Runnable runnable, bool flag)
		{
		} //end constructor

		[JavaFlags(0)]
		public virtual void setFlag(bool flag)
		{
		} //end setFlag

		/// <summary>
		/// Always false, even after setFlag(true).
		/// </summary>
		[JavaFlags(0)]
		public virtual bool getFlag()
		{
			return false;
		} //end getFlag

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			//<generated>
			/* super class returns: com.elderen.util.RunnableFlag */
			ObjectImpl.clone(this); //copy inaccessible objects
			return base.MemberwiseClone();
			//</generated>
		} //end MemberwiseClone

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		} //end ToString
	} //end class RunnableFlag
} //end namespace com.elderen.util
