namespace com.elderen.db
{
	/// <summary>
	/// The database side of the application server: the clients whose connections it holds.
	/// </summary>
	public class DBConnectionManager
	{
		private static readonly DBConnectionManager instance = new DBConnectionManager();

		public static DBConnectionManager getInstance()
		{
			return instance;
		}

		public virtual java.util.Enumeration getServerConnections()
		{
			return ServerConnectionManager.getInstance().getUsers();
		}
	}
}
