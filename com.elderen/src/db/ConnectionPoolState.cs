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

		/// <summary>
		/// The connection is given to one more user, so it is no longer free.
		/// </summary>
		public virtual void assign()
		{
			userCount++;
			rwAvailable = false;
		}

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
