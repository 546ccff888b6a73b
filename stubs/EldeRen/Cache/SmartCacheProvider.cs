// Stand-in for the EldeRen .NET runtime: remembers when each table was last changed, so cached
// reads of it can be told apart from fresh ones.
using System;
using System.Collections;

namespace EldeRen.Cache
{
	public class SmartCacheProvider
	{
		private readonly Hashtable updated = new Hashtable();

		public void SetUpdated(string table)
		{
			updated[table.ToLowerInvariant()] = DateTime.Now;
		}

		public DateTime LastUpdate(string table)
		{
			object time = updated[table.ToLowerInvariant()];
			return time == null ? DateTime.MinValue : (DateTime)time;
		}
	}
}
