namespace com.elderen.db
{
	/// <summary>
	/// The clients connected to the application server, by handle. Handles are numbered from 1.
	/// </summary>
	public class ServerConnectionManager
	{
		private static readonly ServerConnectionManager instance = new ServerConnectionManager();
		private readonly java.util.Hashtable users = new java.util.Hashtable();
		private int lastHandle;

		public static ServerConnectionManager getInstance()
		{
			return instance;
		}

		/// <summary>
		/// Registers a client of the namespace that connects from that address over that
		/// protocol (an id ORBClientFactory.getORBName names).
		/// </summary>
		public virtual ServerUserInformation connect(Namespace @namespace, string ip, sbyte protocol)
		{
			lock (users)
			{
				ServerUserInformation user = new ServerUserInformation(++lastHandle, @namespace, ip, protocol);
				users.put(new java.lang.Integer(user.getHandle()), user);
				return user;
			}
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
