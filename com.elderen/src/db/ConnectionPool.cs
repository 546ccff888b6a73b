namespace com.elderen.db
{
	/// <summary>
	/// The open connections of one pool.
	/// </summary>
	public class ConnectionPool
	{
		private readonly java.util.Vector connections = new java.util.Vector();
		private int lastId;

		/// <summary>
		/// A new connection of the pool, assigned to the client with that handle; ids are
		/// numbered from 1.
		/// </summary>
		public virtual com.elderen.db.driver.GXConnection open(int handle)
		{
			com.elderen.db.driver.GXConnection connection = new com.elderen.db.driver.GXConnection(++lastId, handle);
			connections.addElement(connection);
			return connection;
		}

		public virtual java.util.Enumeration getConnections()
		{
			return connections.elements();
		}

		/// <summary>
		/// The connection with that id, or null.
		/// </summary>
		public virtual com.elderen.db.driver.GXConnection getConnectionById(int id)
		{
			for (java.util.Enumeration e = connections.elements(); e.hasMoreElements(); )
			{
				com.elderen.db.driver.GXConnection connection = (com.elderen.db.driver.GXConnection)e.nextElement();
				if (connection.getId() == id)
				{
					return connection;
				}
			}
			return null;
		}

		/// <summary>
		/// Closes the connection with that id and takes it out of the pool.
		/// </summary>
		public virtual void dropConnectionById(int id)
		{
			com.elderen.db.driver.GXConnection connection = getConnectionById(id);
			if (connection == null)
			{
				throw new java.sql.SQLException("No connection " + id + " in the pool");
			}
			connections.removeElement(connection);
			connection.close();
		}

		public virtual void close()
		{
			for (java.util.Enumeration e = connections.elements(); e.hasMoreElements(); )
			{
				((com.elderen.db.driver.GXConnection)e.nextElement()).close();
			}
			connections.removeAllElements();
		}
	}
}
