namespace com.elderen.db.driver
{
	/// <summary>
	/// A database connection of a pool, as the application server's admin service reports it.
	/// </summary>
	public class GXConnection
	{
		private int id;
		private int handle;
		private int openCursors;
		private bool locked;
		private long assignTime;
		private readonly com.elderen.db.ConnectionPoolState poolState = new com.elderen.db.ConnectionPoolState();

		/// <summary>
		/// A connection given now to the client with that handle.
		/// </summary>
		public GXConnection(int id, int handle)
		{
			this.id = id;
			this.handle = handle;
			assignTime = java.lang.System.currentTimeMillis();
			poolState.assign();
		}

		public virtual int getId()
		{
			return id;
		}

		public virtual int getHandle()
		{
			return handle;
		}

		public virtual int getOpenCursors()
		{
			return openCursors;
		}

		public virtual com.elderen.db.ConnectionPoolState getPoolState()
		{
			return poolState;
		}

		public virtual bool getLocked()
		{
			return locked;
		}

		/// <summary>
		/// When the connection was given to its user (milliseconds since 1970); 0 while free.
		/// </summary>
		public virtual long getAssignTime()
		{
			return assignTime;
		}

		public virtual void close()
		{
			openCursors = 0;
			assignTime = 0;
		}

		/// <summary>
		/// Tests the settings of a data store and tells the result in a message box. A JDBC
		/// driver is a Java class that a .NET client cannot load; a URL of the form
		/// jdbc:sqlite:FILE is opened with this machine's SQLite (Mono.Data.Sqlite) instead.
		/// </summary>
		public static void check(string driver, string url, string user, string password, string dbms)
		{
			string message;
			url = url == null ? "" : url.Trim();
			if (url.StartsWith("jdbc:sqlite:"))
			{
				message = checkSqlite(url.Substring("jdbc:sqlite:".Length));
			}
			else if (driver == null || driver.Trim().Length == 0)
			{
				message = "No JDBC driver is given for " + dbms + ".";
			}
			else
			{
				message = "The JDBC driver " + driver.Trim() + " cannot be loaded here, so " + url + " was not opened.";
			}
			System.Windows.Forms.MessageBox.Show(message, "Check connection");
		}

		/// <summary>
		/// Opens an existing SQLite database file and reads its catalogue.
		/// </summary>
		private static string checkSqlite(string file)
		{
			try
			{
				using (Mono.Data.Sqlite.SqliteConnection connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + file + ";FailIfMissing=True"))
				{
					connection.Open();
					using (Mono.Data.Sqlite.SqliteCommand command = new Mono.Data.Sqlite.SqliteCommand("SELECT COUNT(*) FROM sqlite_master", connection))
					{
						command.ExecuteScalar();
					}
				}
				return "Connection successful.";
			}
			catch (System.Exception e)
			{
				return "Connection failed: " + e.Message;
			}
		}
	}
}
