// Stand-in for the EldeRen .NET runtime: the context of a running program (its data stores and
// error state).
using System;
using System.Collections;
using System.IO;
using EldeRen.Data;
using EldeRen.Utils;

namespace EldeRen.Application
{
	public interface IGxContext
	{
		short Gx_err { get; set; }
		LocalUtil localUtil { get; }
		IGxDataStore GetDataStore(string id);
		void AddDataStore(IGxDataStore dataStore);
		void CloseConnections();
		void SetSubmitInitialConfig(IGxContext context);
		void SetDefaultTheme(string theme);
		string GetTheme();
		string GetImagePath(string id, string language, string theme);
		string GetPhysicalPath();
	}

	public class GxContext : IGxContext
	{
		private readonly Hashtable dataStores = new Hashtable();
		private string theme;
		private readonly LocalUtil local = new LocalUtil();

		public short Gx_err { get; set; }

		public LocalUtil localUtil
		{
			get { return local; }
		}

		public static string StdClassesVersion()
		{
			return typeof(GxContext).Assembly.GetName().Version.ToString();
		}

		public IGxDataStore GetDataStore(string id)
		{
			return (IGxDataStore)dataStores[id];
		}

		public void AddDataStore(IGxDataStore dataStore)
		{
			dataStores[dataStore.Id] = dataStore;
		}

		public void CloseConnections()
		{
			foreach (IGxDataStore dataStore in dataStores.Values)
			{
				dataStore.CloseConnections();
			}
		}

		/// <summary>A program submitted to run on its own takes over the theme of the one that
		/// submits it; its data stores are its own.</summary>
		public void SetSubmitInitialConfig(IGxContext context)
		{
			GxContext from = context as GxContext;
			if (from != null)
			{
				theme = from.theme;
			}
		}

		public void SetDefaultTheme(string theme)
		{
			this.theme = theme;
		}

		public string GetTheme()
		{
			return theme ?? "";
		}

		/// <summary>An image is a file named by its id in the theme's folder under the program's
		/// images folder (any picture extension); with no such file, the name of a PNG there, which
		/// the screens show as a blank placeholder.</summary>
		public string GetImagePath(string id, string language, string theme)
		{
			string folder = Path.Combine(Path.Combine(GetPhysicalPath(), "images"), theme ?? "");
			foreach (string extension in new string[] {".png", ".gif", ".jpg", ".bmp"})
			{
				if (File.Exists(Path.Combine(folder, id + extension)))
				{
					return Path.Combine(folder, id + extension);
				}
			}
			return Path.Combine(folder, id + ".png");
		}

		/// <summary>The program's folder, where its files are taken from and written to.</summary>
		public string GetPhysicalPath()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}
	}
}
