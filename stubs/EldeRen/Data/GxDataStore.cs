// Stand-in for the EldeRen .NET runtime: a data store of a program's context and its database.
using EldeRen.Cache;

namespace EldeRen.Data
{
	public class GxDataStore : IGxDataStore
	{
		private readonly string id;
		private readonly GxDatabase db;
		private readonly SmartCacheProvider smartCacheProvider = new SmartCacheProvider();

		public GxDataStore(string id) : this(id, null)
		{
		}

		public GxDataStore(string id, string databaseFile)
		{
			this.id = id;
			this.db = new GxDatabase(databaseFile);
		}

		public string Id
		{
			get { return id; }
		}

		public GxDatabase Db
		{
			get { return db; }
		}

		public SmartCacheProvider SmartCacheProvider
		{
			get { return smartCacheProvider; }
		}

		public virtual void CloseConnections()
		{
			db.Close();
		}
	}
}
