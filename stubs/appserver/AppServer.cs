// Stand-in for the application server host: the shortest start of ApplicationServer, which serves
// the admin service on the port server.cfg names (REMOTE_ADMIN_PORT, default 1999).
public static class AppServer
{
	public static void Main(string[] args)
	{
		com.elderen.distributed.ApplicationServer.main(args);
	}
}
