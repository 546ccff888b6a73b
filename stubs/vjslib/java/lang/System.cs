// Stand-in for the Java-on-.NET class library: java.lang.System over the .NET runtime.
namespace java.lang
{
	public sealed class System
	{
		public static readonly java.io.PrintStream @out = new java.io.PrintStream(global::System.Console.OpenStandardOutput());

		public static readonly java.io.PrintStream err = new java.io.PrintStream(global::System.Console.OpenStandardError());

		private static readonly global::System.DateTime epoch = new global::System.DateTime(1970, 1, 1, 0, 0, 0, global::System.DateTimeKind.Utc);

		private System()
		{
		}

		public static long currentTimeMillis()
		{
			return (long)(global::System.DateTime.UtcNow - epoch).TotalMilliseconds;
		}

		/// <summary>Copies length elements; overlapping ranges of one array copy as if through a temporary.</summary>
		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			if (src == null || dest == null)
				throw new NullPointerException();
			global::System.Array s = src as global::System.Array, d = dest as global::System.Array;
			if (s == null || d == null)
				throw new ArrayStoreException();
			if (srcPos < 0 || destPos < 0 || length < 0 || srcPos + length > s.Length || destPos + length > d.Length)
				throw new ArrayIndexOutOfBoundsException();
			// Array.Copy widens primitives (int[] into long[]) and throws
			// ArrayTypeMismatchException on other type clashes, where Java throws
			// ArrayStoreException in both cases.
			global::System.Array.Copy(s, srcPos, d, destPos, length);
		}

		/// <summary>The standard properties the runtime knows; anything else is read from the environment.</summary>
		public static string getProperty(string key)
		{
			switch (key)
			{
				case "line.separator":
					return global::System.Environment.NewLine;
				case "file.separator":
					return global::System.IO.Path.DirectorySeparatorChar.ToString();
				case "path.separator":
					return global::System.IO.Path.PathSeparator.ToString();
				case "user.dir":
					return global::System.Environment.CurrentDirectory;
				case "user.home":
					return global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile);
				case "user.name":
					return global::System.Environment.UserName;
				case "java.io.tmpdir":
					return global::System.IO.Path.GetTempPath();
				case "os.name":
					return global::System.Environment.OSVersion.Platform.ToString();
			}
			// Unknown keys fall back to environment variables here; Java returns null for them.
			return global::System.Environment.GetEnvironmentVariable(key);
		}

		public static string getProperty(string key, string def)
		{
			string v = getProperty(key);
			return v == null ? def : v;
		}
	}
}
