// Stand-in for the EldeRen .NET runtime: the runtime's messages by key, with {0}, {1}... taken
// from the arguments; an unknown key gives the key itself.
using System.Collections;

namespace EldeRen.Resources
{
	public class GXResourceManager
	{
		private static readonly Hashtable messages = new Hashtable();

		static GXResourceManager()
		{
			messages["GXM_noupdate"] = "The record was not updated.";
			messages["GXM_fileupdate"] = "Updating table {0}{1}";
			messages["GXM_filecrea"] = "Creating table {0}{1}";
			messages["GXM_table_not_exist"] = "Table {0} does not exist.";
			messages["GXM_column_not_exist"] = "Column {1} of table {0} does not exist.";
		}

		public static string GetMessage(string key)
		{
			return GetMessage(key, new object[0]);
		}

		public static string GetMessage(string key, object[] args)
		{
			string message = (string)messages[key];
			return message == null ? key : string.Format(message, args);
		}
	}
}
