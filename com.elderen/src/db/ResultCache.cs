namespace com.elderen.db
{
	/// <summary>
	/// The cache of statement results and its figures per statement: how often its result was
	/// loaded in full, its hits and hits served from the cache, the size it takes and its time to
	/// live. An entry whose time to live has passed is dropped by removeExpiredEntries. One cache
	/// for the program; restartCache starts an empty one.
	/// </summary>
	public class ResultCache
	{
		private static ResultCache instance = new ResultCache();

		private readonly java.util.Hashtable stats = new java.util.Hashtable();
		private int cacheDrops;
		private long cacheStorageSize;

		public static ResultCache getInstance()
		{
			return instance;
		}

		public static void restartCache()
		{
			instance = new ResultCache();
		}

		/// <summary>
		/// The figures by statement.
		/// </summary>
		public virtual java.util.Hashtable getStats()
		{
			return stats;
		}

		/// <summary>
		/// Drops the statements whose time to live has passed since their result was loaded.
		/// </summary>
		public virtual void removeExpiredEntries()
		{
			long now = java.lang.System.currentTimeMillis();
			lock (stats)
			{
				java.util.Vector expired = new java.util.Vector();
				java.util.Enumeration keys = stats.keys();
				while (keys.hasMoreElements())
				{
					object key = keys.nextElement();
					Stat stat = (Stat) stats.get(key);
					if (stat.ttl > 0 && now - stat.loaded > stat.ttl * 1000L)
						expired.addElement(key);
				}
				for (int i = 0; i < expired.size(); i++)
				{
					stats.remove(expired.elementAt(i));
					cacheDrops++;
				}
			}
		}

		private Stat stat(string sentence)
		{
			Stat stat = (Stat) stats.get(sentence);
			return stat != null ? stat : new Stat();
		}

		public virtual int getStatsFullLoaded(string sentence)
		{
			return stat(sentence).fullLoaded;
		}

		public virtual int getStatsHitsCached(string sentence)
		{
			return stat(sentence).hitsCached;
		}

		public virtual int getStatsHits(string sentence)
		{
			return stat(sentence).hits;
		}

		public virtual long getStatsCacheSize(string sentence)
		{
			return stat(sentence).size;
		}

		/// <summary>
		/// The statement's time to live in seconds.
		/// </summary>
		public virtual long getStatsTTL(string sentence)
		{
			return stat(sentence).ttl;
		}

		/// <summary>
		/// How many statements were dropped from the cache since it started.
		/// </summary>
		public virtual int getCacheDrops()
		{
			return cacheDrops;
		}

		/// <summary>
		/// The room the cache has for results, in bytes.
		/// </summary>
		public virtual long getCacheStorageSize()
		{
			return cacheStorageSize;
		}

		/// <summary>
		/// The figures of one statement.
		/// </summary>
		private sealed class Stat
		{
			public int fullLoaded;
			public int hitsCached;
			public int hits;
			public long size;
			public long ttl;
			public long loaded = java.lang.System.currentTimeMillis();
		}
	}
}
