namespace com.elderen.db
{
	/// <summary>
	/// How a pooled connection is in use: by how many users, and whether a read/write
	/// connection is free to be assigned.
	/// </summary>
	public class ConnectionPoolState
	{
		private int userCount;
		private bool rwAvailable = true;

		public virtual int getUserCount()
		{
			return userCount;
		}

		public virtual bool isRWAvailable()
		{
			return rwAvailable;
		}
	}
}
