namespace com.elderen.db
{
	/// <summary>
	/// The clients connected to the application server, by handle. Clients connect over an ORB,
	/// and this runtime serves none, so the table stays empty.
	/// </summary>
	public class ServerConnectionManager
	{
		private static readonly ServerConnectionManager instance = new ServerConnectionManager();
		private readonly java.util.Hashtable users = new java.util.Hashtable();

		public static ServerConnectionManager getInstance()
		{
			return instance;
		}

		public virtual ServerUserInformation getUserInformation(int handle)
		{
			return (ServerUserInformation)users.get(new java.lang.Integer(handle));
		}

		public virtual java.util.Enumeration getUsers()
		{
			return users.elements();
		}

		public virtual void disconnect(int handle)
		{
			users.remove(new java.lang.Integer(handle));
		}
	}
}
