// Stand-in for the Java-on-.NET class library: java.lang.Math over System.Math.
namespace java.lang
{
	public sealed class Math
	{
		private static readonly global::System.Random generator = new global::System.Random();

		private Math()
		{
		}

		public static int abs(int a)
		{
			return a < 0 ? -a : a;
		}

		public static long abs(long a)
		{
			return a < 0 ? -a : a;
		}

		public static double abs(double a)
		{
			return global::System.Math.Abs(a);
		}

		public static int min(int a, int b)
		{
			return a < b ? a : b;
		}

		public static long min(long a, long b)
		{
			return a < b ? a : b;
		}

		public static double min(double a, double b)
		{
			return global::System.Math.Min(a, b);
		}

		public static int max(int a, int b)
		{
			return a > b ? a : b;
		}

		public static long max(long a, long b)
		{
			return a > b ? a : b;
		}

		public static double max(double a, double b)
		{
			return global::System.Math.Max(a, b);
		}

		/// <summary>Java rounds half up: floor(a + 0.5).</summary>
		public static long round(double a)
		{
			return com.ms.vjsharp.util.Utilities.doubleToLong(global::System.Math.Floor(a + 0.5));
		}

		public static int round(float a)
		{
			return com.ms.vjsharp.util.Utilities.doubleToInt(global::System.Math.Floor(a + 0.5));
		}

		public static double random()
		{
			lock (generator)
				return generator.NextDouble();
		}
	}
}
