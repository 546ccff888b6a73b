// Stand-in for the application server host: the shortest start of ApplicationServer, which serves
// the admin service on the port server.cfg names (REMOTE_ADMIN_PORT, default 1999).
public static class AppServer
{
	public static void Main(string[] args)
	{
		// The host's own client session in each namespace of server.cfg (from this machine, over
		// RMI), holding a read-only and a read/write connection of each data store for the
		// database user it runs as.
		for (java.util.Enumeration names = com.elderen.db.Namespace.getNamespaceList(); names.hasMoreElements(); )
		{
			com.elderen.db.Namespace ns = com.elderen.db.Namespace.getNamespace((string)names.nextElement());
			com.elderen.db.ServerUserInformation user = com.elderen.db.ServerConnectionManager.getInstance().connect(ns, "127.0.0.1", 1);
			for (java.util.Enumeration stores = ns.getDataSourcesNames(); stores.hasMoreElements(); )
			{
				com.elderen.db.DataSourceConnectionPool pools = ns.getDataSource((string)stores.nextElement()).getConnectionPool();
				pools.openConnection(System.Environment.UserName, true, user.getHandle());
				pools.openConnection(System.Environment.UserName, false, user.getHandle());
			}
		}
		com.elderen.distributed.ApplicationServer.main(args);
	}
}
