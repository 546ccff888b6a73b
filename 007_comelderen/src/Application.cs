using System;
namespace com.elderen
{
	/// <summary>
	/// The program-wide state of a running application: the class it was started for, the main
	/// program object and what is to be released when the main program ends.
	/// </summary>
	public class Application
	{
		public static object realMainProgram;
		private static java.lang.Class mainClass;
		private static System.Collections.ArrayList cleanups = new System.Collections.ArrayList();

		public static void init(java.lang.Class gxClass)
		{
			mainClass = gxClass;
		}

		public static void addCleanup(ICleanedup cleanedup)
		{
			lock (cleanups)
			{
				cleanups.Add(cleanedup);
			}
		}

		/// <summary>
		/// Called as a main program ends: runs every registered cleanup once.
		/// </summary>
		public static void cleanup(ModelContext context, object program, int remoteHandle)
		{
			ICleanedup[] pending;
			lock (cleanups)
			{
				pending = (ICleanedup[])cleanups.ToArray(typeof(ICleanedup));
				cleanups.Clear();
			}
			foreach (ICleanedup cleanedup in pending)
			{
				cleanedup.cleanup();
			}
		}
	}
}
