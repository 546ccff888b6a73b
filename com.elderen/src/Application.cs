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
		private static ModelContext clientContext;
		private static Messages clientMessages;
		private static LocalUtil clientLocalUtil;
		private static com.elderen.db.ConnectionManager connectionManager = new com.elderen.db.ConnectionManager();
		private static GXApplet applet;

		public static void init(java.lang.Class gxClass)
		{
			mainClass = gxClass;
			clientContext = new ModelContext(gxClass);
		}

		/// <summary>
		/// The context of the main program; before init, one with no class.
		/// </summary>
		public static ModelContext getClientContext()
		{
			if (clientContext == null)
			{
				clientContext = new ModelContext(mainClass);
			}
			return clientContext;
		}

		public static ClientPreferences getClientPreferences()
		{
			return ClientPreferences.getInstance();
		}

		public static Messages getClientMessages()
		{
			if (clientMessages == null)
			{
				clientMessages = new Messages();
			}
			return clientMessages;
		}

		/// <summary>
		/// Date, time and message settings from the client preferences, read on first use.
		/// </summary>
		public static LocalUtil getClientLocalUtil()
		{
			if (clientLocalUtil == null)
			{
				clientLocalUtil = new LocalUtil(getClientPreferences(), getClientMessages());
			}
			return clientLocalUtil;
		}

		public static com.elderen.db.ConnectionManager getConnectionManager()
		{
			return connectionManager;
		}

		/// <summary>
		/// Opens a user connection for a program that starts without one and returns its handle.
		/// </summary>
		public static int getNewRemoteHandle(ModelContext context)
		{
			return connectionManager.createUserInformation(com.elderen.db.Namespace.getNamespace(context.getNAME_SPACE())).getHandle();
		}

		/// <summary>
		/// The applet a hosting page started; null for a program started on its own.
		/// </summary>
		public static void setApplet(GXApplet gxApplet)
		{
			applet = gxApplet;
		}

		public static GXApplet getApplet()
		{
			return applet;
		}

		/// <summary>
		/// Ends the window message loop of the calling thread.
		/// </summary>
		public static void exitThread()
		{
			System.Windows.Forms.Application.ExitThread();
		}

		/// <summary>
		/// The MDI main window closes: what is registered for cleanup is released now.
		/// </summary>
		public static void cleanupMDIClient()
		{
			cleanup(getClientContext(), realMainProgram, -1);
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
