namespace com.elderen
{
	/// <summary>
	/// The client's settings: the [Client] section of client.cfg in the working folder, as the
	/// client configuration tool (uclicfg) writes it. A missing file or key gives the default.
	/// </summary>
	public class ClientPreferences
	{
		public const string FILE_NAME = "client.cfg";
		public const string SECTION = "Client";

		private static ClientPreferences instance;
		private readonly com.elderen.util.IniFile file;

		private ClientPreferences(string fileName)
		{
			file = new com.elderen.util.IniFile(fileName);
		}

		public static ClientPreferences getInstance()
		{
			lock (typeof(ClientPreferences))
			{
				if (instance == null)
				{
					instance = new ClientPreferences(FILE_NAME);
				}
				return instance;
			}
		}

		/// <summary>
		/// Drops the settings read so far; the next use reads the file again.
		/// </summary>
		public static void resetPreferences()
		{
			lock (typeof(ClientPreferences))
			{
				instance = null;
			}
		}

		public virtual string getProperty(string key, string defaultValue)
		{
			return file.getProperty(SECTION, key, defaultValue);
		}

		private bool getBoolean(string key, bool defaultValue)
		{
			return getProperty(key, defaultValue ? "1" : "0").Trim() == "1";
		}

		private int getInt(string key, int defaultValue)
		{
			int value;
			return int.TryParse(getProperty(key, "").Trim(), out value) ? value : defaultValue;
		}

		public virtual string getLANGUAGE()
		{
			return getProperty("LANGUAGE", "eng");
		}

		public virtual bool getMDI_FORMS()
		{
			return getBoolean("MDI_FORMS", false);
		}

		/// <summary>
		/// How the cursor leaves a field, by the tool's FIELD_EXIT codes: 0 Tab, 1 Enter and Tab,
		/// 2 the '+' key, 3 passing the last character, 4 Enter and arrows, 5 '+' and arrows.
		/// </summary>
		public virtual int getFIELD_EXIT()
		{
			switch (getProperty("FIELD_EXIT", "Tab"))
			{
				case "TabEnter":
					return 1;
				case "Only+":
					return 2;
				case "last_char":
					return 3;
				case "Enter":
					return 4;
				case "+":
					return 5;
				default:
					return 0;
			}
		}

		public virtual bool getFIELD_EXIT_GRID()
		{
			return getBoolean("FIELD_EXIT_GRID", false);
		}

		/// <summary>
		/// 1 when Escape closes the form ("Exit_form", the default), 0 for "None".
		/// </summary>
		public virtual int getESCAPE_FUNCTION()
		{
			return getProperty("ESCAPE_FUNCTION", "Exit_form") == "None" ? 0 : 1;
		}

		/// <summary>
		/// The key code of the refresh key: the tool stores the function key's number (F5 by
		/// default) or "N" for none, which gives -1, a code no key has.
		/// </summary>
		public virtual int getKEY_REFRESH()
		{
			int number = getInt("KEY_REFRESH", -1);
			if (getProperty("KEY_REFRESH", null) == null)
			{
				number = 5;
			}
			// Function key codes run from 112 for F1.
			return number < 1 ? -1 : 111 + number;
		}

		public virtual bool getSHOW_STATUS()
		{
			return getBoolean("SHOW_STATUS", true);
		}

		public virtual bool getFC_READONLY()
		{
			return getBoolean("FC_READONLY", false);
		}

		public virtual bool getBLANK_EMPTY_DATE()
		{
			return getBoolean("BLANK_EMPTY_DATE", false);
		}

		public virtual bool getUSE_CALENDAR()
		{
			return getBoolean("USE_CALENDAR", true);
		}

		public virtual bool getUSE_VB_CALENDAR()
		{
			return getBoolean("USE_VB_CALENDAR", false);
		}

		public virtual bool getUSE_CALCULATOR()
		{
			return getBoolean("USE_CALCULATOR", true);
		}

		public virtual string getHELP_MODE()
		{
			return getProperty("HELP_MODE", "");
		}

		public virtual string getHELP_BASEURL()
		{
			return getProperty("HELP_BASEURL", "");
		}

		/// <summary>
		/// The port of the application server's admin service on this machine.
		/// </summary>
		public virtual int getRemoteAdminPort()
		{
			return getInt("REMOTE_ADMIN_PORT", 1999);
		}

		public virtual string getDATE_FMT()
		{
			return getProperty("DATE_FMT", "MDY");
		}

		public virtual string getTIME_FMT()
		{
			return getProperty("TIME_FMT", "default");
		}

		public virtual int getYEAR_LIMIT()
		{
			return getInt("YEAR_LIMIT", 40);
		}
	}
}
