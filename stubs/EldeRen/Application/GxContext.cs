// Stand-in for the EldeRen .NET runtime: the context of a running program (its data stores and
// error state).
using System;
using System.Collections;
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
	}
}
