namespace com.elderen.distributed
{
	/// <summary>
	/// The application server's start: it serves the admin service (ServerAdmin) on the port
	/// server.cfg names (REMOTE_ADMIN_PORT) until an admin client shuts it down.
	/// </summary>
	public class ApplicationServer : IApplicationServerContext
	{
		private readonly java.lang.Thread adminThread;

		public ApplicationServer()
		{
			adminThread = new java.lang.Thread(new ServerAdmin(this));
		}

		public static void main(string[] args)
		{
			ApplicationServer server = new ApplicationServer();
			server.adminThread.start();
			server.adminThread.join();
		}

		/// <summary>
		/// ServerAdmin ends its loop after this request; the server ends with it.
		/// </summary>
		public virtual void stopServer()
		{
		}

		/// <summary>
		/// Drops what the namespaces hold, so they are set up again from server.cfg.
		/// </summary>
		public virtual void restartServer()
		{
			for (java.util.Enumeration e = com.elderen.db.Namespace.getNamespaceList(); e.hasMoreElements(); )
			{
				com.elderen.db.Namespace.getNamespace((string)e.nextElement()).reset();
			}
		}
	}
}
