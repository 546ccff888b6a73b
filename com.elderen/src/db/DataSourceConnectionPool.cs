namespace com.elderen.db
{
	/// <summary>
	/// The connection pools of one data store, one read/write and one read-only pool per
	/// database user.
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

		/// <summary>
		/// Opens a connection in the database user's read-only or read/write pool (made on first
		/// use) and assigns it to the client with that handle.
		/// </summary>
		public virtual com.elderen.db.driver.GXConnection openConnection(string user, bool readOnly, int handle)
		{
			java.util.Hashtable pools = readOnly ? roPools : rwPools;
			lock (pools)
			{
				ConnectionPool pool = (ConnectionPool)pools.get(user);
				if (pool == null)
				{
					pool = new ConnectionPool();
					pools.put(user, pool);
				}
				return pool.open(handle);
			}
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
