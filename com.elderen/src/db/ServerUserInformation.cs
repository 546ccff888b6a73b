namespace com.elderen.db
{
	/// <summary>
	/// A client connected to the application server: where from, since when, last call, and
	/// over which protocol (the ids ORBClientFactory.getORBName names).
	/// </summary>
	public class ServerUserInformation
	{
		private int handle;
		private Namespace @namespace;
		private string ip;
		private long connectionTime;
		private long timestamp;
		private sbyte protocol;

		/// <summary>
		/// A client that connects now; its last call is its connection.
		/// </summary>
		public ServerUserInformation(int handle, Namespace @namespace, string ip, sbyte protocol)
		{
			this.handle = handle;
			this.@namespace = @namespace;
			this.ip = ip;
			this.protocol = protocol;
			connectionTime = java.lang.System.currentTimeMillis();
			timestamp = connectionTime;
		}

		public virtual int getHandle()
		{
			return handle;
		}

		public virtual Namespace getNamespace()
		{
			return @namespace;
		}

		public virtual string getIP()
		{
			return ip;
		}

		public virtual long getConnectionTime()
		{
			return connectionTime;
		}

		public virtual long getTimestamp()
		{
			return timestamp;
		}

		public virtual sbyte getProtocol()
		{
			return protocol;
		}
	}
}
