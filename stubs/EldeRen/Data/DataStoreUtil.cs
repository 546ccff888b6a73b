// Stand-in for the EldeRen .NET runtime: loads the program's data stores into a context. The
// "Default" store's database file is the setting Connection-Default-File of the settings file:
// the one named by \config: on the command line, else the program's own <program>.config.
// A relative path is taken from the settings file's folder.
using System;
using System.IO;
using System.Xml;
using EldeRen.Application;
using EldeRen.Configuration;

namespace EldeRen.Data.NTier
{
	public class DataStoreUtil
	{
		public static void LoadDataStores(IGxContext context)
		{
			context.AddDataStore(new GxDataStore("Default", Setting("Connection-Default-File")));
		}

		private static string Setting(string key)
		{
			string file = Config.ConfigFileName ?? AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			if (file == null || !File.Exists(file))
			{
				return null;
			}
			XmlDocument settings = new XmlDocument();
			settings.Load(file);
			XmlElement entry = (XmlElement)settings.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']");
			if (entry == null)
			{
				return null;
			}
			return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), entry.GetAttribute("value"));
		}
	}
}
