// Stand-in for the Java-on-.NET class library: java.lang.Object's methods for any System.Object.
namespace com.ms.vjsharp.lang
{
	using System.Threading;

	public sealed class ObjectImpl
	{
		private static readonly System.Reflection.MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

		private ObjectImpl()
		{
		}

		/// <summary>A shallow copy of o, as Object.clone makes.</summary>
		public static object clone(object o)
		{
			if (o == null)
				throw new java.lang.NullPointerException();
			return memberwiseClone.Invoke(o, null);
		}

		/// <summary>The runtime class; throws NullPointerException for null, so callers use it as a null check.</summary>
		public static java.lang.Class getClass(object o)
		{
			if (o == null)
				throw new java.lang.NullPointerException();
			return java.lang.Class.FromType(o.GetType());
		}

		public static int hashCode(object o)
		{
			if (o == null)
				throw new java.lang.NullPointerException();
			return o.GetHashCode();
		}

		/// <summary>Object.toString: class name, '@', hash code in hex.</summary>
		public static string jloToString(object o)
		{
			return getClass(o).getName() + "@" + System.Convert.ToString(hashCode(o), 16);
		}

		public static void wait(object o)
		{
			wait(o, 0);
		}

		public static void wait(object o, long millis)
		{
			try
			{
				if (millis == 0)
					Monitor.Wait(o);
				else
					Monitor.Wait(o, System.TimeSpan.FromMilliseconds(millis));
			}
			catch (SynchronizationLockException)
			{
				throw new java.lang.IllegalMonitorStateException();
			}
			catch (ThreadInterruptedException)
			{
				throw new java.lang.InterruptedException();
			}
		}

		public static void notify(object o)
		{
			try
			{
				Monitor.Pulse(o);
			}
			catch (SynchronizationLockException)
			{
				throw new java.lang.IllegalMonitorStateException();
			}
		}

		public static void notifyAll(object o)
		{
			try
			{
				Monitor.PulseAll(o);
			}
			catch (SynchronizationLockException)
			{
				throw new java.lang.IllegalMonitorStateException();
			}
		}
	}
}
