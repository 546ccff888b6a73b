// Stand-in for the Java-on-.NET class library: com.ms.lang.Delegate, a delegate bound to a method by name.
namespace com.ms.lang
{
	public abstract class Delegate
	{
		/// <summary>The .NET delegate the subclass built for the named method.</summary>
		protected System.Delegate __sysDelegate;

		/// <summary>Binds the method of the given name on target; the signature text is not checked.</summary>
		protected Delegate(object target, string methodName, string signature)
		{
			__sysDelegate = createDelegateHelper(target, methodName);
		}

		public abstract System.Delegate createDelegateHelper(object target, string methodName);

		public abstract object dynamicInvokeHelper(object[] args);

		/// <summary>Calls the bound method with the given arguments.</summary>
		public virtual object dynamicInvoke(object[] args)
		{
			try
			{
				return dynamicInvokeHelper(args);
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}

	public sealed class SystemX
	{
		private SystemX()
		{
		}

		/// <summary>Copies count bytes between primitive arrays (overlap is safe).</summary>
		public static void blockcopy(object src, int srcOffset, object dst, int dstOffset, int count)
		{
			if (src == null || dst == null)
				throw new java.lang.NullPointerException();
			try
			{
				System.Buffer.BlockCopy((System.Array)src, srcOffset, (System.Array)dst, dstOffset, count);
			}
			catch (System.ArgumentException)
			{
				throw new java.lang.ArrayIndexOutOfBoundsException();
			}
		}
	}
}
