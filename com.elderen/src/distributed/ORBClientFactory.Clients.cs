using java.util;
namespace com.elderen.distributed
{
	public partial class ORBClientFactory
	{
		static ORBClientFactory()
		{
			clients = new Hashtable();
			@lock = new object();
		}

		/// <summary>
		/// The client kept for "nameHost.location". This runtime has no ORB client classes
		/// (orbClass names none, so getORBName gives "JDBC"), so one that is not kept cannot be
		/// made.
		/// </summary>
		public static IORBClient getORBClient(string nameHost, bool remoteCalls, string location, int timeout)
		{
			IORBClient client = (IORBClient)clients.get(nameHost + "." + location);
			if (client == null)
			{
				throw new GXRmiApplicationServerException("No application server client for " + nameHost + "." + location);
			}
			return client;
		}
	}
}
