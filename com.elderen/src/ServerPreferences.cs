namespace com.elderen
{
	/// <summary>
	/// The application server's settings: server.cfg in the working folder. The [Server]
	/// section lists the namespaces (NameSpace1, NameSpace2, ...) and the admin port; each
	/// namespace's section lists its data stores (DataSource1, ...).
	/// </summary>
	public class ServerPreferences
	{
		public const string FILE_NAME = "server.cfg";
		public const string SECTION = "Server";

		private static ServerPreferences instance;
		private readonly com.elderen.util.IniFile file;

		private ServerPreferences(string fileName)
		{
			file = new com.elderen.util.IniFile(fileName);
		}

		/// <summary>
		/// The settings of the server that runs the given class; there is one server per
		/// working folder.
		/// </summary>
		public static ServerPreferences getInstance(java.lang.Class serverClass)
		{
			lock (typeof(ServerPreferences))
			{
				if (instance == null)
				{
					instance = new ServerPreferences(FILE_NAME);
				}
				return instance;
			}
		}

		public virtual string getProperty(string section, string key, string defaultValue)
		{
			return file.getProperty(section, key, defaultValue);
		}

		/// <summary>
		/// The port the admin service listens on: REMOTE_ADMIN_PORT, 1999 when not set (the port
		/// ClientAdmin calls by default).
		/// </summary>
		public virtual int getRemoteAdminPort()
		{
			int port;
			return int.TryParse(getProperty(SECTION, "REMOTE_ADMIN_PORT", "").Trim(), out port) ? port : 1999;
		}

		/// <summary>
		/// The values of key1, key2, ... in a section, up to the first missing or blank one.
		/// </summary>
		public virtual java.util.Vector getNumberedList(string section, string key)
		{
			java.util.Vector list = new java.util.Vector();
			for (int i = 1; ; i++)
			{
				string value = getProperty(section, key + i, "").Trim();
				if (value.Length == 0)
				{
					return list;
				}
				list.addElement(value);
			}
		}
	}
}
