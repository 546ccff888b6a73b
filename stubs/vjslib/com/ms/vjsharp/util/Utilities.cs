// Stand-in for the Java-on-.NET class library: Java's number conversions and the end of main.
namespace com.ms.vjsharp.util
{
	public sealed class Utilities
	{
		private Utilities()
		{
		}

		/// <summary>Java's (int) cast: NaN is 0, out of range saturates.</summary>
		public static int doubleToInt(double d)
		{
			if (double.IsNaN(d))
				return 0;
			if (d >= int.MaxValue)
				return int.MaxValue;
			if (d <= int.MinValue)
				return int.MinValue;
			return (int)d;
		}

		public static long doubleToLong(double d)
		{
			if (double.IsNaN(d))
				return 0;
			if (d >= long.MaxValue)
				return long.MaxValue;
			if (d <= long.MinValue)
				return long.MinValue;
			return (long)d;
		}

		public static int floatToInt(float f)
		{
			return doubleToInt(f);
		}

		public static long floatToLong(float f)
		{
			return doubleToLong(f);
		}

		/// <summary>Flushes System.out and System.err when main returns.</summary>
		public static void cleanupAfterMainReturns()
		{
			java.lang.System.@out.flush();
			java.lang.System.err.flush();
		}
	}
}
