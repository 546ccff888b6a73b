// Stand-in for the EldeRen .NET runtime: a named data store of a program's context.
using EldeRen.Cache;

namespace EldeRen.Data
{
	public interface IGxDataStore
	{
		string Id { get; }
		GxDatabase Db { get; }
		SmartCacheProvider SmartCacheProvider { get; }
		void CloseConnections();
	}
}
