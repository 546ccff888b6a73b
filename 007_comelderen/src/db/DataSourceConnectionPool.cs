namespace com.elderen.db
{
	/// <summary>
	/// The connection pools of one data store by name: one read/write pool and read-only pools.
	/// This runtime opens no database connections on the server (it has no JDBC drivers), so
	/// the pools stay empty.
	/// </summary>
	public class DataSourceConnectionPool
	{
		private readonly java.util.Hashtable rwPools = new java.util.Hashtable();
		private readonly java.util.Hashtable roPools = new java.util.Hashtable();

		public virtual java.util.Enumeration getRWPools()
		{
			return rwPools.keys();
		}

		public virtual java.util.Enumeration getROPools()
		{
			return roPools.keys();
		}

		public virtual ConnectionPool getRWConnectionPool(string name)
		{
			return (ConnectionPool)rwPools.get(name);
		}

		public virtual ConnectionPool getROConnectionPool(string name)
		{
			return (ConnectionPool)roPools.get(name);
		}

		/// <summary>
		/// Closes every connection of every pool.
		/// </summary>
		public virtual void close()
		{
			foreach (java.util.Hashtable pools in new java.util.Hashtable[] { rwPools, roPools })
			{
				for (java.util.Enumeration e = pools.elements(); e.hasMoreElements(); )
				{
					((ConnectionPool)e.nextElement()).close();
				}
				pools.clear();
			}
		}
	}
}
