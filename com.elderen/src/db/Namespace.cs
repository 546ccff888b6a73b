namespace com.elderen.db
{
	/// <summary>
	/// An application namespace of the configuration, one object per name.
	/// </summary>
	public class Namespace
	{
		private static readonly System.Collections.Generic.Dictionary<string, Namespace> namespaces = new System.Collections.Generic.Dictionary<string, Namespace>();
		private readonly string name;
		private readonly java.util.Hashtable dataSources = new java.util.Hashtable();

		/// <summary>
		/// The key under which ORB clients for this namespace are kept, with the location.
		/// </summary>
		public string nameHost;

		/// <summary>
		/// Whether the namespace runs on an application server (the client names a
		/// ServerProtocol) rather than on the database directly.
		/// </summary>
		public bool remoteCalls;

		/// <summary>
		/// Minutes without calls after which the server drops a client; 0 keeps it.
		/// </summary>
		public int timeout;

		private Namespace(string name)
		{
			this.name = name;
			nameHost = name;
			remoteCalls = Application.getClientPreferences().getProperty("ServerProtocol", "").Trim().Length > 0;
		}

		public static Namespace getNamespace(string name)
		{
			lock (namespaces)
			{
				Namespace found;
				if (!namespaces.TryGetValue(name, out found))
				{
					found = new Namespace(name);
					namespaces.Add(name, found);
				}
				return found;
			}
		}

		public virtual string getName()
		{
			return name;
		}

		/// <summary>
		/// The namespaces the server's configuration lists.
		/// </summary>
		public static java.util.Enumeration getNamespaceList()
		{
			return serverPreferences().getNumberedList(ServerPreferences.SECTION, "NameSpace").elements();
		}

		private static ServerPreferences serverPreferences()
		{
			return ServerPreferences.getInstance(java.lang.Class.FromType(typeof(com.elderen.distributed.ApplicationServer)));
		}

		/// <summary>
		/// The data stores the namespace's section lists.
		/// </summary>
		public virtual java.util.Enumeration getDataSourcesNames()
		{
			return serverPreferences().getNumberedList(name, "DataSource").elements();
		}

		public virtual DataSource getDataSource(string dataSourceName)
		{
			lock (dataSources)
			{
				DataSource dataSource = (DataSource)dataSources.get(dataSourceName);
				if (dataSource == null)
				{
					dataSource = new DataSource(this, dataSourceName);
					dataSources.put(dataSourceName, dataSource);
				}
				return dataSource;
			}
		}

		/// <summary>
		/// Closes the connections of every data store; they open again on next use.
		/// </summary>
		public virtual void reset()
		{
			lock (dataSources)
			{
				for (java.util.Enumeration e = dataSources.elements(); e.hasMoreElements(); )
				{
					((DataSource)e.nextElement()).getConnectionPool().close();
				}
				dataSources.clear();
			}
		}
	}
}
